namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// This event occurs when when a Tool Clicked.
	/// </summary>
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
