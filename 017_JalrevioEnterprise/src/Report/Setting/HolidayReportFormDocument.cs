/*
 * Lays out a grouped holiday report. A group header keyed on the HOLGRPNAME field shows a group
 * name and description above column captions, and each detail row shows a holiday's name, date and
 * description over a dotted line. The constructor calls InitializeComponent first, so the controls
 * it then configures already exist. It then passes the SQL to the inherited GetDataSource, fills
 * the inherited label and text box collections, and ends with PrintNewWidth.
 */
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;

using Jalrevio.Enterprise.Report.Setting;

namespace Jalrevio.Enterprise.Report.Setting
{
	public class HolidayReportFormDocument : BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Label lblHolManName;
		private DataDynamics.ActiveReports.Label lblHolManDescription;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.TextBox tbxHolManName;
		private DataDynamics.ActiveReports.TextBox tbxHolManDescription;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox tbxHolName;
		private DataDynamics.ActiveReports.TextBox tbxHolDate;
		private DataDynamics.ActiveReports.TextBox tbxHolDescription;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label lblHolName;
		private DataDynamics.ActiveReports.Label lblHolDate;
		private DataDynamics.ActiveReports.Label lblHolDescription;

		public HolidayReportFormDocument(string sql)
		{
			InitializeComponent();

			#region Initialize Component

			this.pageHeader.Visible = false;
			// The date column takes the current culture's short date pattern, for example M/d/yyyy
			// under en-US.
			this.tbxHolDate.OutputFormat = string.Format("{0}", DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
			this.GetDataSource(sql);

			#endregion

			#region Label Know Tag Set

			this.lblTitle.Tag = "Task_HolidayReport";

			this.lblHolManName.Tag = "Cmn_HolidayManagementName";
			this.lblHolManDescription.Tag = "Cmn_Description";

			this.lblHolName.Tag = "Cmn_HolidayName";
			this.lblHolDate.Tag = "Cmn_Date";
			this.lblHolDescription.Tag = "Cmn_Description";

			#endregion

			// The title must stay at index 0, because the loop below skips that slot.
			this.LabelCollection = new DataDynamics.ActiveReports.Label[] {this.lblTitle,
																			  this.lblHolManName, this.lblHolManDescription,
																			  this.lblHolName, this.lblHolDate, this.lblHolDescription};

			// Starting at 1 leaves the title in place and removes every other collected label from
			// the detail section's controls.
			for(int i = 1; i < this.LabelCollection.Length; i ++)
			{
				this.detail.Controls.Remove(this.LabelCollection[i]);
			}
			this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] {this.tbxHolManName, this.tbxHolManDescription,
																				  this.tbxHolName, this.tbxHolDate, this.tbxHolDescription};

			this.PrintNewWidth(this.PrintWidth);
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Jalrevio.Enterprise.Report.Setting.HolidayReportFormDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxHolName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHolDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxHolDescription = new DataDynamics.ActiveReports.TextBox();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.tbxHolManName = new DataDynamics.ActiveReports.TextBox();
			this.lblHolName = new DataDynamics.ActiveReports.Label();
			this.lblHolDate = new DataDynamics.ActiveReports.Label();
			this.lblHolDescription = new DataDynamics.ActiveReports.Label();
			this.lblHolManDescription = new DataDynamics.ActiveReports.Label();
			this.lblHolManName = new DataDynamics.ActiveReports.Label();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.tbxHolManDescription = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolManName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolManDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolManName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolManDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxHolName,
																						 this.tbxHolDate,
																						 this.tbxHolDescription,
																						 this.line5});
			this.detail.Height = 0.1979167F;
			this.detail.Name = "detail";
			// 
			// tbxHolName
			// 
			this.tbxHolName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHolName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHolName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHolName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHolName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolName.Height = 0.1875F;
			this.tbxHolName.Left = 0.875F;
			this.tbxHolName.Name = "tbxHolName";
			this.tbxHolName.Style = "";
			this.tbxHolName.Text = "textBox1";
			this.tbxHolName.Top = 0F;
			this.tbxHolName.Width = 1.6875F;
			// 
			// tbxHolDate
			// 
			this.tbxHolDate.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHolDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDate.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHolDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDate.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHolDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDate.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHolDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDate.Height = 0.1875F;
			this.tbxHolDate.Left = 2.5625F;
			this.tbxHolDate.Name = "tbxHolDate";
			this.tbxHolDate.Style = "";
			this.tbxHolDate.Text = "textBox2";
			this.tbxHolDate.Top = 0F;
			this.tbxHolDate.Width = 2.25F;
			// 
			// tbxHolDescription
			// 
			this.tbxHolDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHolDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHolDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDescription.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHolDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDescription.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHolDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolDescription.Height = 0.1875F;
			this.tbxHolDescription.Left = 4.8125F;
			this.tbxHolDescription.Name = "tbxHolDescription";
			this.tbxHolDescription.Style = "";
			this.tbxHolDescription.Text = "textBox3";
			this.tbxHolDescription.Top = 0F;
			this.tbxHolDescription.Width = 3.9375F;
			// 
			// line5
			// 
			this.line5.Border.BottomColor = System.Drawing.Color.Black;
			this.line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Border.LeftColor = System.Drawing.Color.Black;
			this.line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Border.RightColor = System.Drawing.Color.Black;
			this.line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Border.TopColor = System.Drawing.Color.Black;
			this.line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Height = 0.01041669F;
			this.line5.Left = 0F;
			this.line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.25F;
			this.line5.Width = 8.791667F;
			this.line5.X1 = 0F;
			this.line5.X2 = 8.791667F;
			this.line5.Y1 = 0.2604167F;
			this.line5.Y2 = 0.25F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.tbxHolManName,
																								this.lblHolName,
																								this.lblHolDate,
																								this.lblHolDescription,
																								this.lblHolManDescription,
																								this.lblHolManName,
																								this.line2,
																								this.tbxHolManDescription,
																								this.label1});
			this.groupHeader1.DataField = "HOLGRPNAME";
			this.groupHeader1.Height = 0.78125F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// tbxHolManName
			// 
			this.tbxHolManName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHolManName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHolManName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHolManName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHolManName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManName.Height = 0.1875F;
			this.tbxHolManName.Left = 0F;
			this.tbxHolManName.Name = "tbxHolManName";
			this.tbxHolManName.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxHolManName.Text = "textBox1";
			this.tbxHolManName.Top = 0.375F;
			this.tbxHolManName.Width = 2.75F;
			// 
			// lblHolName
			// 
			this.lblHolName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHolName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHolName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolName.Border.RightColor = System.Drawing.Color.Black;
			this.lblHolName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolName.Border.TopColor = System.Drawing.Color.Black;
			this.lblHolName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolName.Height = 0.1979167F;
			this.lblHolName.HyperLink = null;
			this.lblHolName.Left = 0.875F;
			this.lblHolName.Name = "lblHolName";
			this.lblHolName.Style = "color: Black; background-color: LightSteelBlue; ";
			this.lblHolName.Text = "label1";
			this.lblHolName.Top = 0.5729167F;
			this.lblHolName.Width = 1.6875F;
			// 
			// lblHolDate
			// 
			this.lblHolDate.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHolDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDate.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHolDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDate.Border.RightColor = System.Drawing.Color.Black;
			this.lblHolDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDate.Border.TopColor = System.Drawing.Color.Black;
			this.lblHolDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDate.Height = 0.1979167F;
			this.lblHolDate.HyperLink = null;
			this.lblHolDate.Left = 2.5625F;
			this.lblHolDate.Name = "lblHolDate";
			this.lblHolDate.Style = "color: Black; background-color: LightSteelBlue; ";
			this.lblHolDate.Text = "label1";
			this.lblHolDate.Top = 0.5729167F;
			this.lblHolDate.Width = 2.25F;
			// 
			// lblHolDescription
			// 
			this.lblHolDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHolDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHolDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDescription.Border.RightColor = System.Drawing.Color.Black;
			this.lblHolDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDescription.Border.TopColor = System.Drawing.Color.Black;
			this.lblHolDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolDescription.Height = 0.2083333F;
			this.lblHolDescription.HyperLink = null;
			this.lblHolDescription.Left = 4.8125F;
			this.lblHolDescription.Name = "lblHolDescription";
			this.lblHolDescription.Style = "color: Black; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 9pt; v" +
				"ertical-align: middle; ";
			this.lblHolDescription.Text = "label1";
			this.lblHolDescription.Top = 0.5625F;
			this.lblHolDescription.Width = 2.416667F;
			// 
			// lblHolManDescription
			// 
			this.lblHolManDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHolManDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHolManDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManDescription.Border.RightColor = System.Drawing.Color.Black;
			this.lblHolManDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManDescription.Border.TopColor = System.Drawing.Color.Black;
			this.lblHolManDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManDescription.Height = 0.1875F;
			this.lblHolManDescription.HyperLink = null;
			this.lblHolManDescription.Left = 2.75F;
			this.lblHolManDescription.Name = "lblHolManDescription";
			this.lblHolManDescription.Style = "color: Black; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 9pt; v" +
				"ertical-align: middle; ";
			this.lblHolManDescription.Text = "label2";
			this.lblHolManDescription.Top = 0.1875F;
			this.lblHolManDescription.Width = 4.479167F;
			// 
			// lblHolManName
			// 
			this.lblHolManName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHolManName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHolManName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManName.Border.RightColor = System.Drawing.Color.Black;
			this.lblHolManName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManName.Border.TopColor = System.Drawing.Color.Black;
			this.lblHolManName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHolManName.Height = 0.1979167F;
			this.lblHolManName.HyperLink = null;
			this.lblHolManName.Left = 0F;
			this.lblHolManName.Name = "lblHolManName";
			this.lblHolManName.Style = "color: Black; ddo-char-set: 0; background-color: LightSteelBlue; font-size: 9pt; v" +
				"ertical-align: middle; ";
			this.lblHolManName.Text = "label1";
			this.lblHolManName.Top = 0.1875F;
			this.lblHolManName.Width = 2.75F;
			// 
			// line2
			// 
			this.line2.Border.BottomColor = System.Drawing.Color.Black;
			this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.LeftColor = System.Drawing.Color.Black;
			this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.RightColor = System.Drawing.Color.Black;
			this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.TopColor = System.Drawing.Color.Black;
			this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 3F;
			this.line2.Name = "line2";
			this.line2.Top = 0.375F;
			this.line2.Width = 8.75F;
			this.line2.X1 = 0F;
			this.line2.X2 = 8.75F;
			this.line2.Y1 = 0.375F;
			this.line2.Y2 = 0.375F;
			// 
			// tbxHolManDescription
			// 
			this.tbxHolManDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHolManDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHolManDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManDescription.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHolManDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManDescription.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHolManDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHolManDescription.Height = 0.1875F;
			this.tbxHolManDescription.Left = 2.75F;
			this.tbxHolManDescription.Name = "tbxHolManDescription";
			this.tbxHolManDescription.Style = "ddo-char-set: 0; font-size: 9pt; ";
			this.tbxHolManDescription.Text = "textBox2";
			this.tbxHolManDescription.Top = 0.375F;
			this.tbxHolManDescription.Width = 6F;
			// 
			// label1
			// 
			this.label1.Border.BottomColor = System.Drawing.Color.Black;
			this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.LeftColor = System.Drawing.Color.Black;
			this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.RightColor = System.Drawing.Color.Black;
			this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.TopColor = System.Drawing.Color.Black;
			this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Height = 0.1875F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
				"t-size: 8.25pt; ";
			this.label1.Text = "";
			this.label1.Top = 0F;
			this.label1.Width = 7.239583F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.03125F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// HolidayReportFormDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 7.26F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
				"-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
				"c; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxHolName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolManName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolManDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHolManName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHolManDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}



	}
}
