using System;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// ScrollDirection : Enum used to get the scroll type either left, top, right or bottom.
	/// </summary>
	public enum ScrollDirection
	{
		/// <summary>
		/// Left Scroll.
		/// </summary>
		Left = 0,

		/// <summary>
		/// Top Scroll.
		/// </summary>
		Top,

		/// <summary>
		/// Right Scroll.
		/// </summary>
		Right,

		/// <summary>
		/// Bottom Scroll.
		/// </summary>
		Bottom
	}
}
