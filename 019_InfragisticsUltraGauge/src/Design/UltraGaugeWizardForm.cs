/*
 * Hosts a PresetChooser that fills the dialog and applies each preset the user picks to the gauge
 * passed to the constructor. On each pick the handler clears the gauge's existing gauges. It then
 * loads the preset from a manifest stream or from a file path, depending on EmbeddedResource, and
 * invalidates the control so it repaints. The form does not close itself after a pick, so the user
 * can try several presets in turn.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.UltraGauge.Resources;
using Infragistics.Shared;

namespace Infragistics.UltraGauge.Design
{
    internal class UltraGaugeWizardForm : Form
	{
		#region Private Members
        
        private Infragistics.Win.UltraWinGauge.UltraGauge _GaugeComponent;
        private PresetChooser _PresetChooser;

		#endregion //Private Members

        #region Properties

            #region Public Properties

                #region GaugeComponent

                public virtual Infragistics.Win.UltraWinGauge.UltraGauge GaugeComponent
                {
                    get{ return this._GaugeComponent; }
                }

                #endregion //GaugeComponent

            #endregion //Public Properties

            #region Private Properties

                #region PresetChooser

                private PresetChooser PresetChooser
                {
                    get { return this._PresetChooser; }
                }

                #endregion //PresetChooser

            #endregion //Private Properties

        #endregion //Properties

		#region Methods

        internal UltraGaugeWizardForm(Infragistics.Win.UltraWinGauge.UltraGauge gaugeComponent)
		{
            this._GaugeComponent = gaugeComponent;
            this._PresetChooser = new PresetChooser();
            this.PresetChooser.PresetChosen += new LoadPresetEventHandler(this.PresetChooser_PresetChosen);
            this.PresetChooser.Dock = DockStyle.Fill;
            this.Controls.Add(this.PresetChooser);

		}

        #region Event handlers

        #region PresetChooser_PresetChosen

        private void PresetChooser_PresetChosen(object sender, LoadPresetEventArgs e)
        {
            // With a null gauge, a pick does nothing.
            if (this.GaugeComponent != null)
            {
                // Cleared before loading, so the gauges shown earlier are removed, whatever the
                // preset adds.
                this.GaugeComponent.Gauges.Clear();
                if (e.EmbeddedResource)
                {
                    // Preset is the manifest resource name that PresetChooser found in this same
                    // assembly, so it is looked up here.
                    using (System.IO.Stream presetStream = typeof(UltraGaugeWizardForm).Assembly.GetManifestResourceStream(e.Preset))
                    {
                        this.GaugeComponent.LoadPreset(presetStream, true);
                    }
                }
                else
                {
                    this.GaugeComponent.LoadPreset(e.Preset, true);
                }
                this.GaugeComponent.Invalidate();
            }
        }

        #endregion //PresetChooser_PresetChosen
        #endregion //Event handlers

		#endregion //Methods
	}
}
