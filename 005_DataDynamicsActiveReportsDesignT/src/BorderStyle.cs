namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// Border style.
	/// </summary>
	public enum BorderStyle
	{
		/// <summary>
		/// Normal border style.
		/// </summary>
		Normal = 0,

		/// <summary>
		/// Flat border style.
		/// </summary>
		Flat
	}
}
