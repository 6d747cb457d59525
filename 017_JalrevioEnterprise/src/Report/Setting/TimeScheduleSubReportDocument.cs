/*
 * Lays out a sub-report whose detail band holds three text boxes per row. The constructor hides
 * the page header and the three labels, passes the SQL to GetDataSource, sets tag keys, and
 * registers label and text-box collections with the base class before calling PrintNewWidth.
 */
using System.Collections.Generic;
using DataDynamics.ActiveReports;

namespace Jalrevio.Enterprise.Report.Setting {	
	public class TimeScheduleSubReportDocument : BaseReportDocument {
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.Label lblDiv;
		private DataDynamics.ActiveReports.TextBox tbxDiv;
		private DataDynamics.ActiveReports.TextBox tbxStartTime;
		private DataDynamics.ActiveReports.TextBox tbxEndTime;
		private DataDynamics.ActiveReports.Label lblStartTime;
		private DataDynamics.ActiveReports.Label lblEndTime;
		public TimeScheduleSubReportDocument(string sql)
			: base() {
			InitializeComponent();
			this.pageHeader.Visible = false;
			this.lblEndTime.Visible = false;
			this.lblStartTime.Visible = false;
			this.lblDiv.Visible = false;
			GetDataSource(sql);

			this.lblTitle.Tag = "Task_TimeScheduleReport";
			this.lblDiv.Tag = "Cmn_Div";
			this.lblStartTime.Tag = "Cmn_SHour";
			this.lblEndTime.Tag = "Cmn_EHour";
			this.LabelCollection = new Label[] { this.lblTitle, this.lblDiv, this.lblStartTime, this.lblEndTime };
			// Starts at 1 because lblTitle is not one of the detail controls. The other three
			// labels stay in LabelCollection but are removed from the detail band.
			for (int i = 1; i < LabelCollection.Length; i++) {
				this.detail.Controls.Remove(LabelCollection[i]);
			}
			this.TextBoxCollection = new TextBox[] { this.tbxDiv, this.tbxStartTime, this.tbxEndTime };
			PrintNewWidth(PrintWidth);
			HeaderVisible = false;
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TimeScheduleSubReportDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxDiv = new DataDynamics.ActiveReports.TextBox();
			this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
			this.lblEndTime = new DataDynamics.ActiveReports.Label();
			this.lblStartTime = new DataDynamics.ActiveReports.Label();
			this.lblDiv = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.tbxDiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.tbxDiv,
						this.tbxStartTime,
						this.tbxEndTime,
						this.lblEndTime,
						this.lblStartTime,
						this.lblDiv});
			this.detail.Height = 0.2083333F;
			this.detail.Name = "detail";
			// 
			// tbxDiv
			// 
			this.tbxDiv.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDiv.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDiv.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDiv.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDiv.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDiv.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDiv.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDiv.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDiv.Height = 0.1979167F;
			this.tbxDiv.Left = 0.0625F;
			this.tbxDiv.Name = "tbxDiv";
			this.tbxDiv.Style = "vertical-align: middle; ";
			this.tbxDiv.Text = "tbxDiv";
			this.tbxDiv.Top = 0F;
			this.tbxDiv.Width = 0.69F;
			// 
			// tbxStartTime
			// 
			this.tbxStartTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxStartTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxStartTime.Height = 0.1979167F;
			this.tbxStartTime.Left = 0.75F;
			this.tbxStartTime.Name = "tbxStartTime";
			this.tbxStartTime.Style = "vertical-align: middle; ";
			this.tbxStartTime.Text = "tbxStartTime";
			this.tbxStartTime.Top = 0F;
			this.tbxStartTime.Width = 1.19F;
			// 
			// tbxEndTime
			// 
			this.tbxEndTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEndTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEndTime.Height = 0.1979167F;
			this.tbxEndTime.Left = 1.9375F;
			this.tbxEndTime.Name = "tbxEndTime";
			this.tbxEndTime.Style = "vertical-align: middle; ";
			this.tbxEndTime.Text = "tbxEndTime";
			this.tbxEndTime.Top = 0F;
			this.tbxEndTime.Width = 5F;
			// 
			// lblEndTime
			// 
			this.lblEndTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblEndTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEndTime.Height = 0.1875F;
			this.lblEndTime.HyperLink = null;
			this.lblEndTime.Left = 1.25F;
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Style = "vertical-align: middle; ";
			this.lblEndTime.Text = "lblEndTime";
			this.lblEndTime.Top = 0.75F;
			this.lblEndTime.Width = 1.5625F;
			// 
			// lblStartTime
			// 
			this.lblStartTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblStartTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStartTime.Height = 0.1979167F;
			this.lblStartTime.HyperLink = null;
			this.lblStartTime.Left = 1.25F;
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Style = "vertical-align: middle; ";
			this.lblStartTime.Text = "lblStartTime";
			this.lblStartTime.Top = 0.75F;
			this.lblStartTime.Width = 1F;
			// 
			// lblDiv
			// 
			this.lblDiv.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDiv.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDiv.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDiv.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDiv.Border.RightColor = System.Drawing.Color.Black;
			this.lblDiv.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDiv.Border.TopColor = System.Drawing.Color.Black;
			this.lblDiv.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDiv.Height = 0.1979167F;
			this.lblDiv.HyperLink = null;
			this.lblDiv.Left = 1.25F;
			this.lblDiv.Name = "lblDiv";
			this.lblDiv.Style = "vertical-align: middle; ";
			this.lblDiv.Text = "lblDiv";
			this.lblDiv.Top = 0.75F;
			this.lblDiv.Width = 1F;
			// 
			// TimeScheduleSubReportDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
						"t-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
						"ic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxDiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
