/*
 * Carries a preset pick to subscribers: Preset holds a manifest resource name or a file path, and
 * EmbeddedResource says which, so the handler knows whether to open an assembly stream or a file.
 */
using System;
using System.Windows.Forms;

namespace Infragistics.UltraGauge.Design
{
	internal class LoadPresetEventArgs : System.EventArgs  
	{
		private string _Preset;
		private bool _EmbeddedResource;
		internal LoadPresetEventArgs(string preset,
			bool embeddedResource)
		{
			this.Preset = preset;
			this.EmbeddedResource = embeddedResource;
		}

		public virtual string Preset
		{
			get{ return this._Preset; }
			set{ this._Preset = value; }
		}

		public virtual bool EmbeddedResource
		{
			get{ return this._EmbeddedResource; }
			set{ this._EmbeddedResource = value; }
		}
	}
	
	internal delegate void LoadPresetEventHandler(object sender, LoadPresetEventArgs e);
}
