// Arguments of GroupListbar.ToolClick (written from ToolClickEventHandler.cs).
using System;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(Tool tool)
		{
			Tool = tool;
		}

		/// <summary>The clicked tool.</summary>
		public Tool Tool { get; private set; }
	}
}
