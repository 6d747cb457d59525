using System;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// This event handler will be used to raise the button click event
	/// </summary>
	public delegate void ButtonClickEventHandler(object sender, EventArgs e);
}
