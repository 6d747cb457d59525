using System;

namespace Infragistics.UltraGauge.Resources.Editor
{
	/// <summary>
	/// Event arguments of a colour picker whose chosen colour was committed.
	/// </summary>
	internal class ColorSelectionCommittedEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Event arguments of a colour picker whose choice was cancelled.
	/// </summary>
	internal class ColorSelectionCancelledEventArgs : EventArgs
	{
	}
}
