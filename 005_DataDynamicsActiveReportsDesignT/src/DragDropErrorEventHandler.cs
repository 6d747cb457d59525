using System;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// This event occurs when the drag drop causes an error.
	/// </summary>
	public delegate void DragDropErrorEventHandler(object sender, EventArgs e);
}
