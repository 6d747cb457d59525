/*
 * Designer for the gauge control. It adds About, custom property pages, save preset and wizard
 * commands to the designer verbs, and it opens the preset wizard as soon as a new gauge is
 * created. Each handler shows its dialog through ShowDialog, which uses the host's IUIService when
 * there is one. While the custom property dialog is open, the designer listens for component
 * changes so the control repaints as properties are edited. Save Preset writes the current gauge
 * to an XML file that the user chooses.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGauge;
using System.Windows.Forms.Design.Behavior;

namespace Infragistics.UltraGauge.Design
{
	public class UltraWinGaugeDesigner : System.Windows.Forms.Design.ControlDesigner
	{
		private System.ComponentModel.Design.DesignerVerb _AboutVerb;
		private System.ComponentModel.Design.DesignerVerb _CustomPropertyPagesVerb;
		private System.ComponentModel.Design.DesignerVerb _SavePresetVerb;
		private System.ComponentModel.Design.DesignerVerb _ShowWizardVerb;

		/// <summary>
		/// Verb captions come from localized resource strings, and each verb is bound to one
		/// handler in this class.
		/// </summary>
		public UltraWinGaugeDesigner()
		{
			this._AboutVerb = new System.ComponentModel.Design.DesignerVerb(
				SR.GetString("SR_About")
				, new System.EventHandler(ShowAboutBox));

			this._CustomPropertyPagesVerb = new System.ComponentModel.Design.DesignerVerb(
				SR.GetString("SR_Custom_Property_Pages")
				, new System.EventHandler(ShowCustomPropertiesDialog));

			this._SavePresetVerb = new System.ComponentModel.Design.DesignerVerb(
				SR.GetString("SR_Save_Preset_DotDotDot")
				, new System.EventHandler(VerbSavePreset));

			this._ShowWizardVerb = new System.ComponentModel.Design.DesignerVerb(
				SR.GetString("SR_Show_Wizard")
				, new System.EventHandler(VerbShowWizard));
		}

		/// <summary>
		/// Repaints the designed control while a component is changing; it is subscribed only while
		/// the custom property dialog is open.
		/// </summary>
		private void changeService_ComponentChanging(object sender,
			System.ComponentModel.Design.ComponentChangingEventArgs e)
		{
			if( this.Control != null )
				this.Control.Invalidate();
		}

		#region properties
		private System.ComponentModel.Design.DesignerVerb AboutVerb
		{
			get { return this._AboutVerb; }
		}
		private System.ComponentModel.Design.DesignerVerb CustomPropertyPagesVerb
		{
			get { return this._CustomPropertyPagesVerb; }
		}
		private System.ComponentModel.Design.DesignerVerb SavePresetVerb
		{
			get { return this._SavePresetVerb; }
		}
		private System.ComponentModel.Design.DesignerVerb ShowWizardVerb
		{
			get { return this._ShowWizardVerb; }
		}
		public override System.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				// The verbs are created once in the constructor, so the Contains checks stop a
				// later read of Verbs from adding them again.
				DesignerVerbCollection dvc = base.Verbs;

				if (!dvc.Contains(this.AboutVerb))
					dvc.Add(this.AboutVerb);

				if (!dvc.Contains(this.CustomPropertyPagesVerb))
					dvc.Add(this.CustomPropertyPagesVerb);

				if (!dvc.Contains(this.SavePresetVerb))
					dvc.Add(this.SavePresetVerb);

				if (!dvc.Contains(this.ShowWizardVerb))
					dvc.Add(this.ShowWizardVerb);

				return dvc;
			}
		}
		#endregion //properties

		#region methods

		#region ShowAboutBox
		private void ShowAboutBox(object sender, EventArgs e)
		{
			// The About box needs the license interface; a component without it gets no dialog.
			IUltraLicensedComponent ltComponent = this.Component as IUltraLicensedComponent;

			if (ltComponent != null)
			{
				AboutDialog aboutDialog = new AboutDialog(ltComponent);
				this.ShowDialog(aboutDialog);
				aboutDialog.Dispose();
			}
		}
		#endregion //ShowAboutBox

		#region ShowCustomPropertiesDialog
		private void ShowCustomPropertiesDialog(object sender, EventArgs e)
		{
			if( null == this.Component )
				return;

			UltraPropertyPageDialog dialog = new UltraPropertyPageDialog(this.Component);

			IComponentChangeService changeService = null;
			if (this.Component != null && this.Component.Site != null)
			{
				// Subscribing here lets edits made in the property page dialog repaint the control
				// as they happen.
				changeService =
					(IComponentChangeService) this.Component.Site.GetService(typeof(IComponentChangeService)); 

				// Refresh the designer's Control when a component is changing.
				//
				changeService.ComponentChanging += 
					new ComponentChangingEventHandler(this.changeService_ComponentChanging);
			}
			else
				changeService = null;

			this.ShowDialog(dialog);
			dialog.Dispose();

			// Removing with a fresh delegate works because delegates compare equal by target and
			// method.
			if (changeService != null)
				changeService.ComponentChanging -= 
					new ComponentChangingEventHandler(this.changeService_ComponentChanging);
		}
		#endregion //ShowCustomPropertiesDialog

		#region ShowDialog
		/// <summary>
		/// Shows the specified dialog using the current DesignerHost.UIService
		/// </summary>
		/// <param name="form">The form to display as a dialog.</param>
		protected DialogResult ShowDialog(Form form)
		{
			return this.ShowDialog(form, null);
		}

		/// <summary>
		/// Shows a dialog or form to the user using IWin32window as the owner.
		/// </summary>
		/// <param name="form">The form to show.</param>
		/// <param name="owner">The owner form.</param>
		protected virtual DialogResult ShowDialog(Form form, IWin32Window owner)
		{
			// The host UI service shows the dialog within the designer environment; without that
			// service, the form is shown as a plain modal dialog.
			IUIService uiService = this.GetService(typeof(IUIService)) as IUIService;
			if (uiService != null)
				return uiService.ShowDialog(form);
			return form.ShowDialog();
		}
		#endregion //ShowDialog

		#region Gauge
		/// <summary>
		/// Returns the gauge control being designed.
		/// </summary>
		private Infragistics.Win.UltraWinGauge.UltraGauge Gauge
		{
			// Null when the designed component is not an UltraGauge.
			get { return this.Component as Infragistics.Win.UltraWinGauge.UltraGauge; }
		}
		#endregion //Gauge

		#region VerbSavePreset
		private void VerbSavePreset(object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "XML Files (*.xml)|*.xml|All Files|";
			dlg.Title = SR.GetString("SR_Save_Preset_As");
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// The file name without its folder becomes the preset name. The description is a
				// resource format string filled in with the current date and time, and
				// PresetType.All is passed as the preset type.
				Gauge.SavePreset(dlg.FileName,
					System.IO.Path.GetFileName(dlg.FileName),
					String.Format(SR.GetString("SR_Custom_Preset_Created"), DateTime.Now),
					PresetType.All);
			}
		}
		#endregion //VerbSavePreset

		#region VerbShowWizard
		private void VerbShowWizard(object sender, EventArgs e)
		{
			this.ShowWizard(false);
		}
		#endregion //VerbShowWizard

		#region ShowWizard
		private void ShowWizard(bool outOfBox)
		{
			// The cast gives null for a component that is not a gauge; the wizard's picks then
			// change nothing.
			UltraGaugeWizardForm wizardForm = new UltraGaugeWizardForm(this.Component as Infragistics.Win.UltraWinGauge.UltraGauge);
			wizardForm.Size = new Size(800, 600);
			wizardForm.Text = SR.GetString("SR_UltraGauge_Wizard");
			this.ShowDialog(wizardForm);
			wizardForm.Dispose();
		}
		#endregion //ShowWizard

		#region InitializeNewComponent
		/// <summary>
		/// Called when a new gauge is created on the design surface; after the base initialization,
		/// the wizard opens so that a preset can be picked at once.
		/// </summary>
		public override void InitializeNewComponent(IDictionary defaultValues)
		{
			base.InitializeNewComponent (defaultValues);
			this.ShowWizard(true);
		}
		#endregion //InitializeNewComponent
		#endregion //methods
	}
}
