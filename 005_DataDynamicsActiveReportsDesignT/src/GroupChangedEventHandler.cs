namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// This event occurs when when property changed with its arguments.
	/// </summary>
	public delegate void GroupChangedEventHandler(object sender, GroupChangedEventArgs e);
}
