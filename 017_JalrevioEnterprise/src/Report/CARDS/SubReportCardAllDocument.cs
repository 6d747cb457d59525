/*
 * Builds a sub-report that lists card rows in three columns under a bold heading band. The
 * constructor lays out the sections, loads rows through the base class's GetDataSource using the
 * given SQL, and then registers the heading label, three header text boxes and three detail text
 * boxes with base-class collections.
 */
using System.ComponentModel;
using System.Resources;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports;

using DataDynamics.ActiveReports.Export.Html;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Export.Text;
using DataDynamics.ActiveReports.Export.Tiff;

namespace Jalrevio.Enterprise.Report.CARDS {
	/// <summary>
	/// SubReportCardAllDocument에 대한 요약 설명입니다.
	/// </summary>
	public class SubReportCardAllDocument : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Label lblCmpDetailInfo;
		private DataDynamics.ActiveReports.TextBox tbxHDesignName;
		private DataDynamics.ActiveReports.TextBox tbxHPrtPublishSEQ;
		private DataDynamics.ActiveReports.TextBox tbxHResetSEQ;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.TextBox tbxDesignName;
		private DataDynamics.ActiveReports.TextBox tbxPrtPublishSEQ;
		private DataDynamics.ActiveReports.TextBox tbxResetSEQ;
		private DataDynamics.ActiveReports.Line line1;

		public SubReportCardAllDocument(string sql)
		{
			InitializeComponent();

			GetDataSource(sql);
			// Tags are assigned only after InitializeComponent, because that call creates these
			// controls and the fields would be null before it.
			this.lblCmpDetailInfo.Tag = "Card_PrintDetailInfo";
			this.LabelCollection = new Label[] { this.lblCmpDetailInfo };
			
			this.tbxHDesignName.Tag = "Card_DesignName";
			this.tbxHPrtPublishSEQ.Tag = "Card_PrintSeq";
			this.tbxHResetSEQ.Tag = "Card_ResetSeq";
			this.TextBoxHeaderCollection = new TextBox[] { this.tbxHDesignName, this.tbxHPrtPublishSEQ, this.tbxHResetSEQ };

			// Both arrays list the columns in the same order (design name, print seq, reset seq),
			// matching the Left offsets 0, 3 and 5; keep them aligned when adding a column.
			this.TextBoxCollection = new TextBox[] { this.tbxDesignName, this.tbxPrtPublishSEQ, this.tbxResetSEQ };

			this.HeaderVisible = false;
			this.LandScape = true;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code

		/// <summary>
		/// Sections are added outermost first, so groupHeader2 and its 10.75-inch line nest inside
		/// groupHeader1, and the footers close in reverse order.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReportCardAllDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxDesignName = new DataDynamics.ActiveReports.TextBox();
			this.tbxPrtPublishSEQ = new DataDynamics.ActiveReports.TextBox();
			this.tbxResetSEQ = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCmpDetailInfo = new DataDynamics.ActiveReports.Label();
			this.tbxHDesignName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHPrtPublishSEQ = new DataDynamics.ActiveReports.TextBox();
			this.tbxHResetSEQ = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxDesignName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPrtPublishSEQ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxResetSEQ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCmpDetailInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDesignName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPrtPublishSEQ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHResetSEQ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxDesignName,
																						 this.tbxPrtPublishSEQ,
																						 this.tbxResetSEQ});
			this.detail.Height = 0.1979167F;
			this.detail.Name = "detail";
			// 
			// tbxDesignName
			// 
			this.tbxDesignName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDesignName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDesignName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDesignName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDesignName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDesignName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDesignName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDesignName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDesignName.Height = 0.1875F;
			this.tbxDesignName.Left = 0F;
			this.tbxDesignName.Name = "tbxDesignName";
			this.tbxDesignName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
			this.tbxDesignName.Text = "tbxDesignName";
			this.tbxDesignName.Top = 0F;
			this.tbxDesignName.Width = 2.875F;
			// 
			// tbxPrtPublishSEQ
			// 
			this.tbxPrtPublishSEQ.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPrtPublishSEQ.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrtPublishSEQ.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPrtPublishSEQ.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrtPublishSEQ.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPrtPublishSEQ.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrtPublishSEQ.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPrtPublishSEQ.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPrtPublishSEQ.Height = 0.1875F;
			this.tbxPrtPublishSEQ.Left = 3F;
			this.tbxPrtPublishSEQ.Name = "tbxPrtPublishSEQ";
			this.tbxPrtPublishSEQ.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
			this.tbxPrtPublishSEQ.Text = "tbxPrtPublishSEQ";
			this.tbxPrtPublishSEQ.Top = 0F;
			this.tbxPrtPublishSEQ.Width = 1.875F;
			// 
			// tbxResetSEQ
			// 
			this.tbxResetSEQ.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxResetSEQ.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSEQ.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxResetSEQ.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSEQ.Border.RightColor = System.Drawing.Color.Black;
			this.tbxResetSEQ.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSEQ.Border.TopColor = System.Drawing.Color.Black;
			this.tbxResetSEQ.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxResetSEQ.Height = 0.1875F;
			this.tbxResetSEQ.Left = 5F;
			this.tbxResetSEQ.Name = "tbxResetSEQ";
			this.tbxResetSEQ.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
			this.tbxResetSEQ.Text = "tbxResetSEQ";
			this.tbxResetSEQ.Top = 0F;
			this.tbxResetSEQ.Width = 2.375F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblCmpDetailInfo,
																								this.tbxHDesignName,
																								this.tbxHPrtPublishSEQ,
																								this.tbxHResetSEQ});
			this.groupHeader1.Height = 0.375F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblCmpDetailInfo
			// 
			this.lblCmpDetailInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCmpDetailInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpDetailInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCmpDetailInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpDetailInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblCmpDetailInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpDetailInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblCmpDetailInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCmpDetailInfo.Height = 0.188F;
			this.lblCmpDetailInfo.HyperLink = null;
			this.lblCmpDetailInfo.Left = 0F;
			this.lblCmpDetailInfo.Name = "lblCmpDetailInfo";
			this.lblCmpDetailInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
				"e; font-size: 8.25pt; ";
			this.lblCmpDetailInfo.Text = "lblCmpDetailInfo";
			this.lblCmpDetailInfo.Top = 0F;
			this.lblCmpDetailInfo.Width = 10.75F;
			// 
			// tbxHDesignName
			// 
			this.tbxHDesignName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHDesignName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDesignName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHDesignName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDesignName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHDesignName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDesignName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHDesignName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDesignName.Height = 0.1875F;
			this.tbxHDesignName.Left = 0F;
			this.tbxHDesignName.Name = "tbxHDesignName";
			this.tbxHDesignName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHDesignName.Text = "tbxHDesignName";
			this.tbxHDesignName.Top = 0.1875F;
			this.tbxHDesignName.Width = 2.875F;
			// 
			// tbxHPrtPublishSEQ
			// 
			this.tbxHPrtPublishSEQ.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHPrtPublishSEQ.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrtPublishSEQ.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHPrtPublishSEQ.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrtPublishSEQ.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHPrtPublishSEQ.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrtPublishSEQ.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHPrtPublishSEQ.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHPrtPublishSEQ.Height = 0.1875F;
			this.tbxHPrtPublishSEQ.Left = 3F;
			this.tbxHPrtPublishSEQ.Name = "tbxHPrtPublishSEQ";
			this.tbxHPrtPublishSEQ.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHPrtPublishSEQ.Text = "tbxHPrtPublishSEQ";
			this.tbxHPrtPublishSEQ.Top = 0.1875F;
			this.tbxHPrtPublishSEQ.Width = 1.875F;
			// 
			// tbxHResetSEQ
			// 
			this.tbxHResetSEQ.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHResetSEQ.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSEQ.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHResetSEQ.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSEQ.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHResetSEQ.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSEQ.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHResetSEQ.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHResetSEQ.Height = 0.1875F;
			this.tbxHResetSEQ.Left = 5F;
			this.tbxHResetSEQ.Name = "tbxHResetSEQ";
			this.tbxHResetSEQ.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHResetSEQ.Text = "tbxHResetSEQ";
			this.tbxHResetSEQ.Top = 0.1875F;
			this.tbxHResetSEQ.Width = 2.375F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.line1});
			this.groupHeader2.Height = 0.02083333F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// line1
			// 
			this.line1.Border.BottomColor = System.Drawing.Color.Black;
			this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.LeftColor = System.Drawing.Color.Black;
			this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.RightColor = System.Drawing.Color.Black;
			this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.TopColor = System.Drawing.Color.Black;
			this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 10.75F;
			this.line1.X1 = 0F;
			this.line1.X2 = 10.75F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// SubReportCardAllDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.875F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal;" +
				" font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
				"ic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxDesignName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPrtPublishSEQ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxResetSEQ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCmpDetailInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDesignName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHPrtPublishSEQ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHResetSEQ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
