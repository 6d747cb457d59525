using System.Drawing;
using System.Drawing.Drawing2D;
namespace Jalrevio.Enterprise.Report.AccessInfo
{
	/// <summary>
	/// Summary description for CHDetailUserFieldReport.
	/// </summary>
	public partial class CHDetailUserFieldReportDocument : BaseReportDocument
	{
//******************************************************************************
		private void InitializeComponentPart3() 
		{
//******************************************************************************
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Left = 3.5625F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Name = "tbxCV22";
			this.tbxCV22.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV22.Text = "tbxCV22";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Top = 1.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV22)).Width = 1.19F;
            // 
			// tbxCV23
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Left = 4.75F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Name = "tbxCV23";
			this.tbxCV23.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV23.Text = "tbxCV23";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Top = 1.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV23)).Width = 1.19F;
            // 
			// tbxCV24
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Left = 5.9375F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Name = "tbxCV24";
			this.tbxCV24.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV24.Text = "tbxCV24";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Top = 1.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV24)).Width = 1.19F;
            // 
			// tbxCV25
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Left = 7.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Name = "tbxCV25";
			this.tbxCV25.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV25.Text = "tbxCV25";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Top = 1.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV25)).Width = 1.19F;
            // 
			// tbxCV26
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Left = 8.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Name = "tbxCV26";
			this.tbxCV26.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV26.Text = "tbxCV26";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Top = 1.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV26)).Width = 1.19F;
            // 
			// tbxCV27
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Height = 0.1875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Left = 9.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Name = "tbxCV27";
			this.tbxCV27.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV27.Text = "tbxCV27";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Top = 1.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV27)).Width = 1.1875F;
			// 
			// lblNo28
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Left = 0F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Name = "lblNo28";
			this.lblNo28.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo28.Text = "lblNo28";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo28)).Width = 1.19F;
            // 
			// lblNo29
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Left = 1.1875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Name = "lblNo29";
			this.lblNo29.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo29.Text = "lblNo29";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo29)).Width = 1.19F;
            // 
			// lblNo30
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Left = 2.375F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Name = "lblNo30";
			this.lblNo30.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo30.Text = "lblNo30";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo30)).Width = 1.19F;
            // 
			// lblNo31
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Left = 3.5625F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Name = "lblNo31";
			this.lblNo31.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo31.Text = "lblNo31";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo31)).Width = 1.19F;
            // 
			// lblNo32
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Left = 4.75F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Name = "lblNo32";
			this.lblNo32.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo32.Text = "lblNo32";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo32)).Width = 1.19F;
            // 
			// lblNo33
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Left = 5.9375F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Name = "lblNo33";
			this.lblNo33.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo33.Text = "lblNo33";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo33)).Width = 1.19F;
            // 
			// lblNo34
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Left = 7.125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Name = "lblNo34";
			this.lblNo34.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo34.Text = "lblNo34";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo34)).Width = 1.19F;
            // 
			// lblNo35
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Left = 8.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Name = "lblNo35";
			this.lblNo35.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo35.Text = "lblNo35";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo35)).Width = 1.19F;
            // 
			// lblNo36
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Left = 9.5F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Name = "lblNo36";
			this.lblNo36.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo36.Text = "lblNo36";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Top = 1.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo36)).Width = 1.19F;
            // 
			// tbxCV28
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Left = 0F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Name = "tbxCV28";
			this.tbxCV28.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV28.Text = "tbxCV28";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV28)).Width = 1.19F;
            // 
			// tbxCV29
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Left = 1.1875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Name = "tbxCV29";
			this.tbxCV29.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV29.Text = "tbxCV29";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV29)).Width = 1.19F;
            // 
			// tbxCV30
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Left = 2.375F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Name = "tbxCV30";
			this.tbxCV30.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV30.Text = "tbxCV30";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV30)).Width = 1.19F;
            // 
			// tbxCV31
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Left = 3.5625F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Name = "tbxCV31";
			this.tbxCV31.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV31.Text = "tbxCV31";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV31)).Width = 1.19F;
            // 
			// tbxCV32
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Left = 4.75F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Name = "tbxCV32";
			this.tbxCV32.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV32.Text = "tbxCV32";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV32)).Width = 1.19F;
            // 
			// tbxCV33
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Left = 5.9375F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Name = "tbxCV33";
			this.tbxCV33.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV33.Text = "tbxCV33";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV33)).Width = 1.19F;
            // 
			// tbxCV34
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Left = 7.125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Name = "tbxCV34";
			this.tbxCV34.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV34.Text = "tbxCV34";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV34)).Width = 1.19F;
            // 
			// tbxCV35
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Left = 8.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Name = "tbxCV35";
			this.tbxCV35.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV35.Text = "tbxCV35";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV35)).Width = 1.19F;
            // 
			// tbxCV36
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Left = 9.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Name = "tbxCV36";
			this.tbxCV36.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV36.Text = "tbxCV36";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Top = 1.5F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV36)).Width = 1.19F;
			// 
			// lblNo37
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Left = 0F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Name = "lblNo37";
			this.lblNo37.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo37.Text = "lblNo37";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo37)).Width = 1.19F;
            // 
			// lblNo38
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Left = 1.1875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Name = "lblNo38";
			this.lblNo38.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo38.Text = "lblNo38";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo38)).Width = 1.19F;
            // 
			// lblNo39
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Left = 2.375F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Name = "lblNo39";
			this.lblNo39.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo39.Text = "lblNo39";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo39)).Width = 1.19F;
            // 
			// lblNo40
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Left = 3.5625F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Name = "lblNo40";
			this.lblNo40.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo40.Text = "lblNo40";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo40)).Width = 1.19F;
            // 
			// lblNo41
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Left = 4.75F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Name = "lblNo41";
			this.lblNo41.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo41.Text = "lblNo41";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo41)).Width = 1.19F;
            // 
			// lblNo42
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Left = 5.9375F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Name = "lblNo42";
			this.lblNo42.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo42.Text = "lblNo42";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo42)).Width = 1.19F;
            // 
			// lblNo43
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Left = 7.125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Name = "lblNo43";
			this.lblNo43.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo43.Text = "lblNo43";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo43)).Width = 1.19F;
            // 
			// lblNo44
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Left = 8.3125F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Name = "lblNo44";
			this.lblNo44.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo44.Text = "lblNo44";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo44)).Width = 1.19F;
            // 
			// lblNo45
			// 
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Left = 9.5F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Name = "lblNo45";
			this.lblNo45.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
			this.lblNo45.Text = "lblNo45";
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Top = 1.6875F;
			((DataDynamics.ActiveReports.ARControl)(this.lblNo45)).Width = 1.19F;
            // 
			// tbxCV37
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Left = 0F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Name = "tbxCV37";
			this.tbxCV37.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV37.Text = "tbxCV37";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Top = 1.875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV37)).Width = 1.19F;
            // 
			// tbxCV38
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Left = 1.1875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Name = "tbxCV38";
			this.tbxCV38.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV38.Text = "tbxCV38";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Top = 1.875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV38)).Width = 1.19F;
            // 
			// tbxCV39
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Left = 2.375F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Name = "tbxCV39";
			this.tbxCV39.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV39.Text = "tbxCV39";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Top = 1.875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV39)).Width = 1.19F;
            // 
			// tbxCV40
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Left = 3.5625F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Name = "tbxCV40";
			this.tbxCV40.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV40.Text = "tbxCV40";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Top = 1.875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV40)).Width = 1.19F;
            // 
			// tbxCV41
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Left = 4.75F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Name = "tbxCV41";
			this.tbxCV41.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV41.Text = "tbxCV41";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Top = 1.875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV41)).Width = 1.19F;
            // 
			// tbxCV42
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.LeftColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.RightColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.TopColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Height = 0.188F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Left = 5.9375F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Name = "tbxCV42";
			this.tbxCV42.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
			this.tbxCV42.Text = "tbxCV42";
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Top = 1.875F;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV42)).Width = 1.19F;
            // 
			// tbxCV43
			// 
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV43)).Border.BottomColor = System.Drawing.Color.Black;
			((DataDynamics.ActiveReports.ARControl)(this.tbxCV43)).Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		}
	}
}
