namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// Image alignment.
	/// </summary>
	public enum ImageAlignment
	{
		/// <summary>
		/// Left image alignment.
		/// </summary>
		Left = 0 ,

		/// <summary>
		/// Top image alignment.
		/// </summary>
		Top,

		/// <summary>
		/// Right image alignment.
		/// </summary>
		Right,

		/// <summary>
		/// Bottom image alignment.
		/// </summary>
		Bottom
	}
}
