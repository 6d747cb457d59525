// Arguments of GroupListbar.GroupChanged (written from GroupChangedEventHandler.cs).
using System;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	public class GroupChangedEventArgs : EventArgs
	{
		public GroupChangedEventArgs(Group group)
		{
			Group = group;
		}

		/// <summary>The newly selected group.</summary>
		public Group Group { get; private set; }
	}
}
