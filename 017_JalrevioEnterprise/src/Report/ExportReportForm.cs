/*
 * Lets the user export the report held by a ReportViewer to a file. The format combo holds text,
 * PDF and Excel entries with data values 0, 1 and 3, and picking one creates a fresh export
 * component that the property grid then edits. Pressing OK derives a filter and extension from
 * that component's type, asks for a path in a save dialog and exports the viewer's report document
 * there. The viewer must be set, through Show(parent) or ParentForm, before OK is pressed, and
 * once OK runs the form closes whether the export succeeded, failed or was canceled.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Jalrevio.Localization;
using Jalrevio.Enterprise.BaseForms;
using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Export.Text;
using DataDynamics.ActiveReports.Export.Tiff;
using DataDynamics.ActiveReports.Export.Xls;

namespace Jalrevio.Enterprise.Report {
	public class ExportReportForm : BaseForm {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SaveFileDialog dlgSaveFile;
		private DataDynamics.ActiveReports.Export.Html.HtmlExport htmlExport1;
		private DataDynamics.ActiveReports.Export.Pdf.PdfExport pdfExport1;
		private DataDynamics.ActiveReports.Export.Rtf.RtfExport rtfExport1;
		private DataDynamics.ActiveReports.Export.Text.TextExport textExport1;
		private DataDynamics.ActiveReports.Export.Tiff.TiffExport tiffExport1;
		private DataDynamics.ActiveReports.Export.Xls.XlsExport xlsExport1;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboExportFormat;
		private System.Windows.Forms.PropertyGrid pgOptions;
		private System.Windows.Forms.Label lblExportOptions;
		private System.Windows.Forms.Label lblExportFormat;
		private System.Windows.Forms.Panel pBanner;
		private System.Windows.Forms.Label lblExport;
		private System.Windows.Forms.Label lblDescription;

		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOk;

		/// <summary>
		/// Set only by cboExportFormat_SelectionChanged and null while nothing is selected, in
		/// which case no type test in btnOk_Click matches, nothing is exported and the form just
		/// closes.
		/// </summary>
		private DataDynamics.ActiveReports.Export.IDocumentExport exportComponent;

		protected override void Dispose( bool disposing ) {
			if ( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportReportForm));
			this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
			this.htmlExport1 = new DataDynamics.ActiveReports.Export.Html.HtmlExport();
			this.pdfExport1 = new DataDynamics.ActiveReports.Export.Pdf.PdfExport();
			this.rtfExport1 = new DataDynamics.ActiveReports.Export.Rtf.RtfExport();
			this.textExport1 = new DataDynamics.ActiveReports.Export.Text.TextExport();
			this.tiffExport1 = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
			this.xlsExport1 = new DataDynamics.ActiveReports.Export.Xls.XlsExport();
			this.pBanner = new System.Windows.Forms.Panel();
			this.lblExport = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.cboExportFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pgOptions = new System.Windows.Forms.PropertyGrid();
			this.lblExportOptions = new System.Windows.Forms.Label();
			this.lblExportFormat = new System.Windows.Forms.Label();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			this.pBanner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboExportFormat)).BeginInit();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.Add(this.btnCancel);
			this._pnlBase.Controls.Add(this.btnOk);
			this._pnlBase.Controls.Add(this.cboExportFormat);
			this._pnlBase.Controls.Add(this.pgOptions);
			this._pnlBase.Controls.Add(this.lblExportOptions);
			this._pnlBase.Controls.Add(this.lblExportFormat);
			this._pnlBase.Controls.Add(this.pBanner);
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(460, 561);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
			this.btnCancel,
			this.btnCancel,
			this.btnCancel,
			this.btnCancel,
			this.btnOk,
			this.btnOk,
			this.btnOk,
			this.btnOk,
			this.cboExportFormat,
			this.cboExportFormat,
			this.cboExportFormat,
			this.cboExportFormat,
			this.pgOptions,
			this.pgOptions,
			this.pgOptions,
			this.pgOptions,
			this.lblExportOptions,
			this.lblExportOptions,
			this.lblExportOptions,
			this.lblExportOptions,
			this.lblExportFormat,
			this.lblExportFormat,
			this.lblExportFormat,
			this.lblExportFormat,
			this.pBanner,
			this.pBanner,
			this.pBanner,
			this.pBanner});
			this.tabctrlBase.Size = new System.Drawing.Size(460, 561);
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// dlgSaveFile
			// 
			this.dlgSaveFile.FileName = "ReportExport";
			// 
			// rtfExport1
			// 
			this.rtfExport1.EnableShapes = false;
			// 
			// textExport1
			// 
			this.textExport1.Encoding = ((System.Text.Encoding)(resources.GetObject("textExport1.Encoding")));
			// 
			// tiffExport1
			// 
			this.tiffExport1.Dither = false;
			// 
			// xlsExport1
			// 
			this.xlsExport1.Tweak = 0;
			// 
			// pBanner
			// 
			this.pBanner.BackColor = System.Drawing.Color.White;
			this.pBanner.Controls.Add(this.lblExport);
			this.pBanner.Controls.Add(this.lblDescription);
			this.pBanner.Dock = System.Windows.Forms.DockStyle.Top;
			this.pBanner.Location = new System.Drawing.Point(0, 0);
			this.pBanner.Name = "pBanner";
			this.pBanner.Size = new System.Drawing.Size(460, 72);
			this.pBanner.TabIndex = 34;
			// 
			// lblExport
			// 
			this.lblExport.BackColor = System.Drawing.Color.Transparent;
			this.lblExport.Location = new System.Drawing.Point(10, 6);
			this.lblExport.Name = "lblExport";
			this.lblExport.Size = new System.Drawing.Size(106, 24);
			this.lblExport.TabIndex = 0;
			this.lblExport.Text = "lblExport";
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Location = new System.Drawing.Point(48, 40);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(406, 24);
			this.lblDescription.TabIndex = 1;
			this.lblDescription.Text = "lblDescription";
			// 
			// cboExportFormat
			// 
			this.cboExportFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboExportFormat.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboExportFormat.Location = new System.Drawing.Point(120, 84);
			this.cboExportFormat.Name = "cboExportFormat";
			this.cboExportFormat.Size = new System.Drawing.Size(328, 23);
			this.cboExportFormat.TabIndex = 38;
			// 
			// pgOptions
			// 
			this.pgOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pgOptions.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.pgOptions.Location = new System.Drawing.Point(120, 114);
			this.pgOptions.Name = "pgOptions";
			this.pgOptions.Size = new System.Drawing.Size(328, 405);
			this.pgOptions.TabIndex = 37;
			// 
			// lblExportOptions
			// 
			this.lblExportOptions.BackColor = System.Drawing.Color.Transparent;
			this.lblExportOptions.Location = new System.Drawing.Point(8, 118);
			this.lblExportOptions.Name = "lblExportOptions";
			this.lblExportOptions.Size = new System.Drawing.Size(106, 24);
			this.lblExportOptions.TabIndex = 36;
			this.lblExportOptions.Text = "lblExportOptions";
			// 
			// lblExportFormat
			// 
			this.lblExportFormat.BackColor = System.Drawing.Color.Transparent;
			this.lblExportFormat.Location = new System.Drawing.Point(8, 84);
			this.lblExportFormat.Name = "lblExportFormat";
			this.lblExportFormat.Size = new System.Drawing.Size(108, 24);
			this.lblExportFormat.TabIndex = 35;
			this.lblExportFormat.Text = "lblExportFormat";
			this.lblExportFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(377, 527);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 42;
			this.btnCancel.Text = "btnCancel";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(296, 527);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 24);
			this.btnOk.TabIndex = 41;
			this.btnOk.Text = "btnOk";
			// 
			// ExportReportForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(468, 592);
			this.MinimumSize = new System.Drawing.Size(452, 554);
			this.Name = "ExportReportForm";
			this.Text = "BaseExport";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			this._pnlBase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this.pBanner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboExportFormat)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private ReportViewer _Parent;

		#region Public Property
		public ReportViewer ParentForm {
			get { return _Parent; }
			set { _Parent = value; }
		}
		#endregion

		public ExportReportForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			btnOk.Click += new EventHandler(this.btnOk_Click);
			btnCancel.Click += new EventHandler(this.btnCancel_Click);
			cboExportFormat.SelectionChanged += new System.EventHandler(this.cboExportFormat_SelectionChanged);
			cboExportFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

			this.FillComboBox();
		}

		/// <summary>
		/// Stores the viewer before showing the form modelessly, so btnOk_Click can read its report
		/// document through ParentForm.
		/// </summary>
		public void Show(ReportViewer parent) {
			_Parent = parent;
			this.Show();
		}

		/// <summary>
		/// Removes by position, not by data value: right after FillComboBox, index 1 is the PDF
		/// entry with value 1, but index 2 is the Excel entry with value 3.
		/// </summary>
		public void SetComboBox(int index) {
			cboExportFormat.Items.RemoveAt(index);
		}
		
		private void FillComboBox() {
			cboExportFormat.Items.Add(0, "Text");
			cboExportFormat.Items.Add(1, "Portable Document Format (PDF)");
			cboExportFormat.Items.Add(3, "Microsoft Excel WorkSheet (XLS)");
		}

		/// <summary>
		/// A canceled dialog ends at the return, yet the finally block still resets the cursor and
		/// closes the form.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e) {
			try {
				this.Cursor = Cursors.WaitCursor;
                if ( exportComponent is HtmlExport ) {
					exportComponent.Export(ParentForm.GetReportDoc , PromptSaveFile("HTML Files", ".html"));
				}
				else if ( exportComponent is PdfExport ) {
					exportComponent.Export(ParentForm.GetReportDoc , PromptSaveFile("Portable Document Format", ".pdf"));
				}
				else if ( exportComponent is RtfExport ) {
					exportComponent.Export(ParentForm.GetReportDoc , PromptSaveFile("Rich Text Format", ".rtf"));
				}
				else if ( exportComponent is TextExport ) {
					exportComponent.Export(ParentForm.GetReportDoc , PromptSaveFile("Plain Text Format", ".txt"));
				}
				else if ( exportComponent is TiffExport ) {
					exportComponent.Export(ParentForm.GetReportDoc , PromptSaveFile("TIFF Format", ".tiff"));
				}
				else if (exportComponent is XlsExport)
				{
					exportComponent.Export(ParentForm.GetReportDoc, PromptSaveFile("Excel File Format", ".xls"));
				}
			}
			catch (UserCanceledDialogException) {
				return;
			}
			catch(IOException) {
				MessageBox.Show(this, "An Error occurred during the export.  This window will be closed.", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Close();
			}
			finally {
				this.Cursor = Cursors.Default;
				Close();
			}
		}

		private string PromptSaveFile(string caption, string fileExtension)
		{
			// For caption "Portable Document Format" and ".pdf" this yields "Portable Document
			// Format (*.pdf)|*.pdf", a one-entry filter whose pattern reuses the extension.
			const string FILTER = "{0} (*{1})|*{1}";

			dlgSaveFile.Filter = string.Format(System.Globalization.CultureInfo.CurrentCulture , FILTER, caption, fileExtension);

			dlgSaveFile.FileName = "ReportExport" + fileExtension;
			dlgSaveFile.FilterIndex = 0;
			dlgSaveFile.RestoreDirectory = true;
			dlgSaveFile.DefaultExt = fileExtension;

			if( dlgSaveFile.ShowDialog() == DialogResult.OK) {
				return dlgSaveFile.FileName;
			}

			// Throwing instead of returning means Export is never called, since its path argument
			// is evaluated first; btnOk_Click catches this type.
			throw new UserCanceledDialogException();
		}

		private void cboExportFormat_SelectionChanged(object sender, System.EventArgs e) {
			if (cboExportFormat.SelectedItem == null) {
				exportComponent = null;
				pgOptions.SelectedObject = null;
				return;
			}
			// Matches the item's data value as a string, so the values 0, 1 and 3 added by
			// FillComboBox select text, PDF and Excel; each selection builds a new component,
			// discarding options edited on the previous one.
			switch(cboExportFormat.SelectedItem.DataValue.ToString()) 
            {
                case "0":
                    TextExport textEx = new TextExport();
					// Unicode is set on this fresh instance only; the designer's textExport1 and
					// its resource encoding play no part in the export.
					textEx.Encoding = Encoding.Unicode;
					exportComponent = textEx;
					break;

				case "1":
					exportComponent = new DataDynamics.ActiveReports.Export.Pdf.PdfExport();
					break;

				case "2":
					exportComponent = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
					break;

				case "3":
					exportComponent = new DataDynamics.ActiveReports.Export.Xls.XlsExport();
					break;
			}

			// Putting the component in the grid lets the user change its export options before
			// pressing OK, and those changes travel with exportComponent into Export.
			pgOptions.SelectedObject = exportComponent;
		}
	
		private void btnCancel_Click(object sender, System.EventArgs e) {
			Close();
		}

		public override void Localize(ILocalizer localizer) {
			base.Localize(localizer);

			lblExport.Text		= localizer.GetLocalizedForm("Cmd_Export");
			lblDescription.Text	= localizer.GetLocalizedForm("Cmd_ExportDescript");
			lblExportFormat.Text= localizer.GetLocalizedForm("Cmd_ExportFormat");
			lblExportOptions.Text=localizer.GetLocalizedForm("Cmd_EXportOption");

			btnOk.Text			= localizer.GetLocalizedForm("Cmn_Ok");
			btnCancel.Text		= localizer.GetLocalizedForm("Cmn_Cancel");
		}

		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);
			// The title takes whatever lblExport holds at load time, so it shows localized text
			// only if Localize ran before the form loaded.
			this.Text = lblExport.Text;
		}

		#region Exception Handling

		/// <summary>
		/// Marks a canceled save dialog so btnOk_Click can return quietly instead of reporting an
		/// error as it does for an IOException.
		/// </summary>
		private class UserCanceledDialogException : ApplicationException {
		}
		#endregion
	} //end of class
} //end of namespace
