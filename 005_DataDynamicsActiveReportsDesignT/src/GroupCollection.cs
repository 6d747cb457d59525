using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Design;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// The <see cref="GroupCollection"/> handles a collection of Group objects.
	/// </summary>
	///<exclude/>
	[Serializable] 
	public class GroupCollection : CollectionBase
	{
		/// <summary>
		/// This bar is given to every inserted group, and it is laid out and redrawn after inserts,
		/// removals and clears.
		/// </summary>
		private GroupListbar listBar;
		/// <summary>
		/// Takes no parameters and just creates an instance of <see cref="GroupCollection"/>.
		/// </summary>
		public GroupCollection()
		{
		}

		/// <summary>
		/// Create and instance of GroupCollection and takes a GroupListbar as a parameter.
		/// </summary>
		/// <param name="listBar">The GroupListbar instance.</param>
		 public GroupCollection(GroupListbar listBar)
		{
			this.listBar = listBar;
		}

		/// <summary>
		/// Property to set the FlatLook property for a GroupCollection
		/// </summary>
		internal bool FlatLook
		{
			set
			{
				// This sets the look only on groups that are already in the collection; groups
				// added later keep their own setting.
				foreach(Group group in this.List)
				{
					group.FlatLook = value;
				}
			}
		}

		/// <summary>
		/// The indexer for the GroupCollection.
		/// </summary>
		public Group this[int index]
		{
			get{return (Group) List[index];}
		}

		/// <summary>
		/// Checks whether the specified group object exists in the GroupCollection.
		/// </summary>
		/// <param name="value">The Group object to check.</param>
		/// <returns>True if the group existed in the GroupCollection, else False.</returns>
		public bool Contains(Group value)
		{
			return List.Contains(value);
		}

		/// <summary>
		/// Copies all the Group objects in a GroupCollection into an array of Group objects
		/// starting at the specified array index.
		/// </summary>
		/// <param name="groups">The array of Group objects to copy into.</param>
		/// <param name="index">Index in the array to start copying from.</param>
		public void CopyTo(Group[] groups, int index)
		{
			((ICollection)List).CopyTo(groups, index);
		}

		/// <summary>
		/// Checks for the index of a given group object.
		/// </summary>
		/// <param name="value">The group object to search for.</param>
		/// <returns>The index of the group if found, else -1.</returns>
		public int IndexOf(Group value)
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Adds a Group object to the GroupCollection.
		/// </summary>
		/// <param name="value">The Group to add to the GroupCollection.</param> 
		public int Add(Group value)
		{
			return List.Add(value);
		}

		/// <summary>
		/// Adds a range of Group objects into the GroupCollection.
		/// </summary>
		/// <param name="values">Array of Group objects to add into the GroupCollection.</param> 
		public void AddRange(Group[] values)
		{
			// This check covers only the array itself; a null element is added by List.Add without
			// this check.
			if (values == null)
			{
				throw new ArgumentNullException();
			}
			// Each List.Add runs the insert hooks, so the bar is laid out and redrawn once per
			// group rather than once for the whole range.
			foreach (Group group in values)
			{
				List.Add(group);
			}
		}

		/// <summary>
		/// Insert a group at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which to insert the Group.</param>
		/// <param name="value">The Group object to insert.</param>
		public void Insert(int index, Group value)
		{
			List.Insert(index, value);
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from a collection.
		/// </summary>
		/// <param name="value">The Group to remove from the GroupCollection.</param>
		public void Remove(Group value)
		{
			List.Remove(value);
		}
		
		//Implementing the OnInsert, OnInsertComplete, OnRemoveComplete
		//and OnClearComplete of the CollectionBase class 
		/// <summary>
		/// Called just before a Group is inserted.
		/// </summary>
		/// <param name="index">Index of the Group to insert.</param>
		/// <param name="value">The object to insert.</param>
		protected override void OnInsert(int index, object value)
		{
			((Group)value).ListControl = listBar;
		}
		
		/// <summary>
		/// Called just after a Group is inserted.
		/// </summary>
		/// <param name="index">Index of the Group to insert.</param>
		/// <param name="value">The object to insert.</param>
		protected override void OnInsertComplete(int index, object value)
		{
			// A collection made with the parameterless constructor has no bar, so inserts only
			// update the list and nothing is laid out or redrawn.
			if(listBar != null)
			{
				((GroupListbar)listBar).PerformLayout();
				((GroupListbar)listBar).Invalidate();
			}
		}

		/// <summary>
		/// Called just after a Group is removed.
		/// </summary>
		/// <param name="index">Index of the removed Group.</param>
		/// <param name="value">The removed object.</param>
		protected override void OnRemoveComplete(int index, object value)
		{
			if(listBar != null)
			{
				((GroupListbar)listBar).PerformLayout();
				((GroupListbar)listBar).Invalidate();
			}
		}
		/// <summary>
		/// Called just after the GroupCollection is cleared.
		/// </summary>
		protected override void OnClearComplete()
		{
			if(listBar != null)
			{
				((GroupListbar)listBar).PerformLayout();
				((GroupListbar)listBar).Invalidate();
			}
		}
		//Serialization
		/// <summary>
		/// Save the content of the GroupListbar into a binary form.
		/// </summary>
		/// <param name="writer"></param>
		internal void Save(BinaryWriter writer)
		{
			// The layout is a 32-bit group count followed by each group's own data in collection
			// order. Load reads the same sequence, so the two methods must change together.
			writer.Write(Count);
			foreach(Group gp in this)
				gp.Save(writer);			
		}

		/// <summary>
		/// Load the contents of the GroupListbar from a binary form.
		/// </summary>
		/// <param name="reader"></param>
		internal void Load(BinaryReader reader)
		{
			// Clear runs OnClearComplete, so the bar is laid out and redrawn once before any group
			// is read back. A load therefore replaces the groups rather than appending to them.
			Clear();
			Group gp;
			// The count written by Save comes first; a zero count leaves the collection empty
			// after the Clear.
			int countgp = reader.ReadInt32();
			for(int i=0;i<countgp;i++)
			{
				gp = new Group();
				// The group is added before it is loaded, so OnInsert has already set its
				// ListControl to this bar while gp.Load reads its contents.
				List.Add(gp);
				gp.Load(reader);
			}
		}
	}
}
