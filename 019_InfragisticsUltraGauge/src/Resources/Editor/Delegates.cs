using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGauge;
using System.ComponentModel;

namespace Infragistics.UltraGauge.Resources.Editor
{
	#region ColorChangedEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="ColorPicker.ColorChanged"/> event of a <see cref="ColorPickerButton"/>.
	/// </summary>
	internal delegate void ColorChangedEventHandler(object sender, ColorSelectionCommittedEventArgs e);
	#endregion //ColorChangedEventHandler

	#region ColorSelectionCancelledEventHandler
	
	/// <summary>
	/// Represents the method used to handle a <see cref="ColorPicker.SelectedColorCancelled"/> event.
	/// </summary>
	internal delegate void ColorSelectionCancelledEventHandler( object sender, ColorSelectionCancelledEventArgs e );
	#endregion //ColorSelectionCancelledEventHandler

	#region ColorSelectionCommittedEventHandler
	
	/// <summary>
	/// Represents the method used to handle a <see cref="ColorPicker.SelectionCommitted"/> event.
	/// </summary>
	internal delegate void ColorSelectionCommittedEventHandler( object sender, ColorSelectionCommittedEventArgs e );
    #endregion //ColorSelectionCommittedEventHandler    
}
