using System;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// This Enum will be used to tell the type of the Button control.
	/// </summary>
	public enum ButtonStyle
	{
		/// <summary>
		/// Normal button style.
		/// </summary>
		Normal = 0,

		/// <summary>
		/// Checkable button style.
		/// </summary>
		Check
	}
}
