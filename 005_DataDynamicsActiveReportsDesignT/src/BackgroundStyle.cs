namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// Background style.
	/// </summary>
	public enum BackgroundStyle
	{
		/// <summary>
		/// Normal background.
		/// </summary>
		Normal = 0,

		/// <summary>
		/// Gradient vertical background.
		/// </summary>
		GradientVertical,

		/// <summary>
		/// Gradient horizontal background.
		/// </summary>
		GradientHorizontal,

		/// <summary>
		/// Picture background.
		/// </summary>
		Picture
	}
}
