namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// Style of the GroupListbar Control.
	/// </summary>
	public enum GroupListbarStyle
	{
		/// <summary>
		/// Office style.
		/// </summary>
		Office = 0,

		/// <summary>
		/// Visual Studio style.
		/// </summary>
		VisualStudio,
	}
}
