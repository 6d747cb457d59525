namespace Jalrevio.Enterprise.Report.AccessInfo
{
	using System.Drawing;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	public partial class CHDetailUserFieldReportDocument : BaseReportDocument
	{
		private void InitializeComponentPart8() {
			// 
			// Seq50
			// 
			this.Seq50.Border.RightColor = System.Drawing.Color.Black;
			this.Seq50.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq50.Border.TopColor = System.Drawing.Color.Black;
			this.Seq50.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq50.Height = 0.1979167F;
			this.Seq50.Left = 1.1875F;
			this.Seq50.Name = "Seq50";
			this.Seq50.Style = "";
			this.Seq50.Text = "Seq50";
			this.Seq50.Top = 5.875F;
			this.Seq50.Width = 1F;
			// 
			// Seq51
			// 
			this.Seq51.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq51.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq51.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq51.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq51.Border.RightColor = System.Drawing.Color.Black;
			this.Seq51.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq51.Border.TopColor = System.Drawing.Color.Black;
			this.Seq51.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq51.Height = 0.1979167F;
			this.Seq51.Left = 2.25F;
			this.Seq51.Name = "Seq51";
			this.Seq51.Style = "";
			this.Seq51.Text = "Seq51";
			this.Seq51.Top = 5.875F;
			this.Seq51.Width = 1F;
			// 
			// Seq52
			// 
			this.Seq52.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq52.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq52.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq52.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq52.Border.RightColor = System.Drawing.Color.Black;
			this.Seq52.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq52.Border.TopColor = System.Drawing.Color.Black;
			this.Seq52.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq52.Height = 0.1979167F;
			this.Seq52.Left = 3.3125F;
			this.Seq52.Name = "Seq52";
			this.Seq52.Style = "";
			this.Seq52.Text = "Seq52";
			this.Seq52.Top = 5.875F;
			this.Seq52.Width = 1F;
			// 
			// Seq53
			// 
			this.Seq53.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq53.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq53.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq53.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq53.Border.RightColor = System.Drawing.Color.Black;
			this.Seq53.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq53.Border.TopColor = System.Drawing.Color.Black;
			this.Seq53.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq53.Height = 0.1979167F;
			this.Seq53.Left = 4.375F;
			this.Seq53.Name = "Seq53";
			this.Seq53.Style = "";
			this.Seq53.Text = "Seq53";
			this.Seq53.Top = 5.875F;
			this.Seq53.Width = 1F;
			// 
			// Seq54
			// 
			this.Seq54.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq54.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq54.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq54.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq54.Border.RightColor = System.Drawing.Color.Black;
			this.Seq54.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq54.Border.TopColor = System.Drawing.Color.Black;
			this.Seq54.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq54.Height = 0.1979167F;
			this.Seq54.Left = 5.4375F;
			this.Seq54.Name = "Seq54";
			this.Seq54.Style = "";
			this.Seq54.Text = "Seq54";
			this.Seq54.Top = 5.875F;
			this.Seq54.Width = 1F;
			// 
			// Seq55
			// 
			this.Seq55.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq55.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq55.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq55.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq55.Border.RightColor = System.Drawing.Color.Black;
			this.Seq55.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq55.Border.TopColor = System.Drawing.Color.Black;
			this.Seq55.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq55.Height = 0.1979167F;
			this.Seq55.Left = 6.5F;
			this.Seq55.Name = "Seq55";
			this.Seq55.Style = "";
			this.Seq55.Text = "Seq55";
			this.Seq55.Top = 5.875F;
			this.Seq55.Width = 1F;
			// 
			// Seq56
			// 
			this.Seq56.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq56.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq56.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq56.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq56.Border.RightColor = System.Drawing.Color.Black;
			this.Seq56.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq56.Border.TopColor = System.Drawing.Color.Black;
			this.Seq56.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq56.Height = 0.1979167F;
			this.Seq56.Left = 7.5625F;
			this.Seq56.Name = "Seq56";
			this.Seq56.Style = "";
			this.Seq56.Text = "Seq56";
			this.Seq56.Top = 5.875F;
			this.Seq56.Width = 1F;
			// 
			// Seq57
			// 
			this.Seq57.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq57.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq57.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq57.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq57.Border.RightColor = System.Drawing.Color.Black;
			this.Seq57.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq57.Border.TopColor = System.Drawing.Color.Black;
			this.Seq57.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq57.Height = 0.1979167F;
			this.Seq57.Left = 0.125F;
			this.Seq57.Name = "Seq57";
			this.Seq57.Style = "";
			this.Seq57.Text = "Seq57";
			this.Seq57.Top = 6.125F;
			this.Seq57.Width = 1F;
			// 
			// Seq58
			// 
			this.Seq58.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq58.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq58.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq58.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq58.Border.RightColor = System.Drawing.Color.Black;
			this.Seq58.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq58.Border.TopColor = System.Drawing.Color.Black;
			this.Seq58.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq58.Height = 0.1979167F;
			this.Seq58.Left = 1.1875F;
			this.Seq58.Name = "Seq58";
			this.Seq58.Style = "";
			this.Seq58.Text = "Seq58";
			this.Seq58.Top = 6.125F;
			this.Seq58.Width = 1F;
			// 
			// Seq59
			// 
			this.Seq59.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq59.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq59.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq59.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq59.Border.RightColor = System.Drawing.Color.Black;
			this.Seq59.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq59.Border.TopColor = System.Drawing.Color.Black;
			this.Seq59.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq59.Height = 0.1979167F;
			this.Seq59.Left = 2.25F;
			this.Seq59.Name = "Seq59";
			this.Seq59.Style = "";
			this.Seq59.Text = "Seq59";
			this.Seq59.Top = 6.125F;
			this.Seq59.Width = 1F;
			// 
			// Seq60
			// 
			this.Seq60.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq60.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq60.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq60.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq60.Border.RightColor = System.Drawing.Color.Black;
			this.Seq60.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq60.Border.TopColor = System.Drawing.Color.Black;
			this.Seq60.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq60.Height = 0.1979167F;
			this.Seq60.Left = 3.3125F;
			this.Seq60.Name = "Seq60";
			this.Seq60.Style = "";
			this.Seq60.Text = "Seq60";
			this.Seq60.Top = 6.125F;
			this.Seq60.Width = 1F;
			// 
			// Seq61
			// 
			this.Seq61.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq61.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq61.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq61.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq61.Border.RightColor = System.Drawing.Color.Black;
			this.Seq61.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq61.Border.TopColor = System.Drawing.Color.Black;
			this.Seq61.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq61.Height = 0.1979167F;
			this.Seq61.Left = 4.375F;
			this.Seq61.Name = "Seq61";
			this.Seq61.Style = "";
			this.Seq61.Text = "Seq61";
			this.Seq61.Top = 6.125F;
			this.Seq61.Width = 1F;
			// 
			// Seq62
			// 
			this.Seq62.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq62.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq62.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq62.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq62.Border.RightColor = System.Drawing.Color.Black;
			this.Seq62.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq62.Border.TopColor = System.Drawing.Color.Black;
			this.Seq62.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq62.Height = 0.1979167F;
			this.Seq62.Left = 5.4375F;
			this.Seq62.Name = "Seq62";
			this.Seq62.Style = "";
			this.Seq62.Text = "Seq62";
			this.Seq62.Top = 6.125F;
			this.Seq62.Width = 1F;
			// 
			// Seq63
			// 
			this.Seq63.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq63.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq63.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq63.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq63.Border.RightColor = System.Drawing.Color.Black;
			this.Seq63.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq63.Border.TopColor = System.Drawing.Color.Black;
			this.Seq63.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq63.Height = 0.1979167F;
			this.Seq63.Left = 6.5F;
			this.Seq63.Name = "Seq63";
			this.Seq63.Style = "";
			this.Seq63.Text = "Seq63";
			this.Seq63.Top = 6.125F;
			this.Seq63.Width = 1F;
			// 
			// Seq64
			// 
			this.Seq64.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq64.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq64.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq64.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq64.Border.RightColor = System.Drawing.Color.Black;
			this.Seq64.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq64.Border.TopColor = System.Drawing.Color.Black;
			this.Seq64.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq64.Height = 0.1979167F;
			this.Seq64.Left = 7.5625F;
			this.Seq64.Name = "Seq64";
			this.Seq64.Style = "";
			this.Seq64.Text = "Seq64";
			this.Seq64.Top = 6.125F;
			this.Seq64.Width = 1F;
			// 
			// Seq65
			// 
			this.Seq65.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq65.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq65.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq65.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq65.Border.RightColor = System.Drawing.Color.Black;
			this.Seq65.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq65.Border.TopColor = System.Drawing.Color.Black;
			this.Seq65.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq65.Height = 0.1979167F;
			this.Seq65.Left = 0.125F;
			this.Seq65.Name = "Seq65";
			this.Seq65.Style = "";
			this.Seq65.Text = "Seq65";
			this.Seq65.Top = 6.375F;
			this.Seq65.Width = 1F;
			// 
			// Seq66
			// 
			this.Seq66.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq66.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq66.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq66.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq66.Border.RightColor = System.Drawing.Color.Black;
			this.Seq66.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq66.Border.TopColor = System.Drawing.Color.Black;
			this.Seq66.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq66.Height = 0.1979167F;
			this.Seq66.Left = 1.1875F;
			this.Seq66.Name = "Seq66";
			this.Seq66.Style = "";
			this.Seq66.Text = "Seq66";
			this.Seq66.Top = 6.375F;
			this.Seq66.Width = 1F;
			// 
			// Seq67
			// 
			this.Seq67.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq67.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq67.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq67.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq67.Border.RightColor = System.Drawing.Color.Black;
			this.Seq67.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq67.Border.TopColor = System.Drawing.Color.Black;
			this.Seq67.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq67.Height = 0.1979167F;
			this.Seq67.Left = 2.25F;
			this.Seq67.Name = "Seq67";
			this.Seq67.Style = "";
			this.Seq67.Text = "Seq67";
			this.Seq67.Top = 6.375F;
			this.Seq67.Width = 1F;
			// 
			// Seq68
			// 
			this.Seq68.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq68.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq68.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq68.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq68.Border.RightColor = System.Drawing.Color.Black;
			this.Seq68.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq68.Border.TopColor = System.Drawing.Color.Black;
			this.Seq68.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq68.Height = 0.1979167F;
			this.Seq68.Left = 3.3125F;
			this.Seq68.Name = "Seq68";
			this.Seq68.Style = "";
			this.Seq68.Text = "Seq68";
			this.Seq68.Top = 6.375F;
			this.Seq68.Width = 1F;
			// 
			// Seq69
			// 
			this.Seq69.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq69.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq69.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq69.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq69.Border.RightColor = System.Drawing.Color.Black;
			this.Seq69.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq69.Border.TopColor = System.Drawing.Color.Black;
			this.Seq69.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq69.Height = 0.1979167F;
			this.Seq69.Left = 4.375F;
			this.Seq69.Name = "Seq69";
			this.Seq69.Style = "";
			this.Seq69.Text = "Seq69";
			this.Seq69.Top = 6.375F;
			this.Seq69.Width = 1F;
			// 
			// Seq70
			// 
			this.Seq70.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq70.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq70.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq70.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq70.Border.RightColor = System.Drawing.Color.Black;
			this.Seq70.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq70.Border.TopColor = System.Drawing.Color.Black;
			this.Seq70.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq70.Height = 0.1979167F;
			this.Seq70.Left = 5.4375F;
			this.Seq70.Name = "Seq70";
			this.Seq70.Style = "";
			this.Seq70.Text = "Seq70";
			this.Seq70.Top = 6.375F;
			this.Seq70.Width = 1F;
			// 
			// Seq71
			// 
			this.Seq71.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq71.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq71.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq71.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq71.Border.RightColor = System.Drawing.Color.Black;
			this.Seq71.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq71.Border.TopColor = System.Drawing.Color.Black;
			this.Seq71.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq71.Height = 0.1979167F;
			this.Seq71.Left = 6.5F;
			this.Seq71.Name = "Seq71";
			this.Seq71.Style = "";
			this.Seq71.Text = "Seq71";
			this.Seq71.Top = 6.375F;
			this.Seq71.Width = 1F;
			// 
			// Seq72
			// 
			this.Seq72.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq72.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq72.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq72.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq72.Border.RightColor = System.Drawing.Color.Black;
			this.Seq72.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq72.Border.TopColor = System.Drawing.Color.Black;
			this.Seq72.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq72.Height = 0.1979167F;
			this.Seq72.Left = 7.5625F;
			this.Seq72.Name = "Seq72";
			this.Seq72.Style = "";
			this.Seq72.Text = "Seq72";
			this.Seq72.Top = 6.375F;
			this.Seq72.Width = 1F;
			// 
			// Seq73
			// 
			this.Seq73.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq73.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq73.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq73.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq73.Border.RightColor = System.Drawing.Color.Black;
			this.Seq73.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq73.Border.TopColor = System.Drawing.Color.Black;
			this.Seq73.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq73.Height = 0.1979167F;
			this.Seq73.Left = 0.125F;
			this.Seq73.Name = "Seq73";
			this.Seq73.Style = "";
			this.Seq73.Text = "Seq73";
			this.Seq73.Top = 6.625F;
			this.Seq73.Width = 1F;
			// 
			// Seq74
			// 
			this.Seq74.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq74.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq74.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq74.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq74.Border.RightColor = System.Drawing.Color.Black;
			this.Seq74.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq74.Border.TopColor = System.Drawing.Color.Black;
			this.Seq74.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq74.Height = 0.1979167F;
			this.Seq74.Left = 1.1875F;
			this.Seq74.Name = "Seq74";
			this.Seq74.Style = "";
			this.Seq74.Text = "Seq74";
			this.Seq74.Top = 6.625F;
			this.Seq74.Width = 1F;
			// 
			// Seq75
			// 
			this.Seq75.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq75.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq75.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq75.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq75.Border.RightColor = System.Drawing.Color.Black;
			this.Seq75.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq75.Border.TopColor = System.Drawing.Color.Black;
			this.Seq75.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq75.Height = 0.1979167F;
			this.Seq75.Left = 2.25F;
			this.Seq75.Name = "Seq75";
			this.Seq75.Style = "";
			this.Seq75.Text = "Seq75";
			this.Seq75.Top = 6.625F;
			this.Seq75.Width = 1F;
			// 
			// Seq76
			// 
			this.Seq76.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq76.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq76.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq76.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq76.Border.RightColor = System.Drawing.Color.Black;
			this.Seq76.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq76.Border.TopColor = System.Drawing.Color.Black;
			this.Seq76.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq76.Height = 0.1979167F;
			this.Seq76.Left = 3.3125F;
			this.Seq76.Name = "Seq76";
			this.Seq76.Style = "";
			this.Seq76.Text = "Seq76";
			this.Seq76.Top = 6.625F;
			this.Seq76.Width = 1F;
			// 
			// Seq77
			// 
			this.Seq77.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq77.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq77.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq77.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq77.Border.RightColor = System.Drawing.Color.Black;
			this.Seq77.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq77.Border.TopColor = System.Drawing.Color.Black;
			this.Seq77.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq77.Height = 0.1979167F;
			this.Seq77.Left = 4.375F;
			this.Seq77.Name = "Seq77";
			this.Seq77.Style = "";
			this.Seq77.Text = "Seq77";
			this.Seq77.Top = 6.625F;
			this.Seq77.Width = 1F;
			// 
			// Seq78
			// 
			this.Seq78.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq78.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq78.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq78.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq78.Border.RightColor = System.Drawing.Color.Black;
			this.Seq78.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq78.Border.TopColor = System.Drawing.Color.Black;
			this.Seq78.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq78.Height = 0.1979167F;
			this.Seq78.Left = 5.4375F;
			this.Seq78.Name = "Seq78";
			this.Seq78.Style = "";
			this.Seq78.Text = "Seq78";
			this.Seq78.Top = 6.625F;
			this.Seq78.Width = 1F;
			// 
			// Seq79
			// 
			this.Seq79.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq79.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq79.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq79.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq79.Border.RightColor = System.Drawing.Color.Black;
			this.Seq79.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq79.Border.TopColor = System.Drawing.Color.Black;
			this.Seq79.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq79.Height = 0.1979167F;
			this.Seq79.Left = 6.5F;
			this.Seq79.Name = "Seq79";
			this.Seq79.Style = "";
			this.Seq79.Text = "Seq79";
			this.Seq79.Top = 6.625F;
			this.Seq79.Width = 1F;
			// 
			// Seq80
			// 
			this.Seq80.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq80.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq80.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq80.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq80.Border.RightColor = System.Drawing.Color.Black;
			this.Seq80.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq80.Border.TopColor = System.Drawing.Color.Black;
			this.Seq80.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq80.Height = 0.1979167F;
			this.Seq80.Left = 7.5625F;
			this.Seq80.Name = "Seq80";
			this.Seq80.Style = "";
			this.Seq80.Text = "Seq80";
			this.Seq80.Top = 6.625F;
			this.Seq80.Width = 1F;
			// 
			// Seq81
			// 
			this.Seq81.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq81.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq81.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq81.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq81.Border.RightColor = System.Drawing.Color.Black;
			this.Seq81.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq81.Border.TopColor = System.Drawing.Color.Black;
			this.Seq81.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq81.Height = 0.1979167F;
			this.Seq81.Left = 0.125F;
			this.Seq81.Name = "Seq81";
			this.Seq81.Style = "";
			this.Seq81.Text = "Seq81";
			this.Seq81.Top = 6.875F;
			this.Seq81.Width = 1F;
			// 
			// Seq82
			// 
			this.Seq82.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq82.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq82.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq82.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq82.Border.RightColor = System.Drawing.Color.Black;
			this.Seq82.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq82.Border.TopColor = System.Drawing.Color.Black;
			this.Seq82.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq82.Height = 0.1979167F;
			this.Seq82.Left = 1.1875F;
			this.Seq82.Name = "Seq82";
			this.Seq82.Style = "";
			this.Seq82.Text = "Seq82";
			this.Seq82.Top = 6.875F;
			this.Seq82.Width = 1F;
			// 
			// Seq83
			// 
			this.Seq83.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq83.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq83.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq83.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq83.Border.RightColor = System.Drawing.Color.Black;
			this.Seq83.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq83.Border.TopColor = System.Drawing.Color.Black;
			this.Seq83.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq83.Height = 0.1979167F;
			this.Seq83.Left = 2.25F;
			this.Seq83.Name = "Seq83";
			this.Seq83.Style = "";
			this.Seq83.Text = "Seq83";
			this.Seq83.Top = 6.875F;
			this.Seq83.Width = 1F;
			// 
			// Seq84
			// 
			this.Seq84.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq84.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq84.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq84.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq84.Border.RightColor = System.Drawing.Color.Black;
			this.Seq84.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq84.Border.TopColor = System.Drawing.Color.Black;
			this.Seq84.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq84.Height = 0.1979167F;
			this.Seq84.Left = 3.3125F;
			this.Seq84.Name = "Seq84";
			this.Seq84.Style = "";
			this.Seq84.Text = "Seq84";
			this.Seq84.Top = 6.875F;
			this.Seq84.Width = 1F;
			// 
			// Seq85
			// 
			this.Seq85.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq85.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq85.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq85.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq85.Border.RightColor = System.Drawing.Color.Black;
			this.Seq85.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq85.Border.TopColor = System.Drawing.Color.Black;
			this.Seq85.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq85.Height = 0.1979167F;
			this.Seq85.Left = 4.375F;
			this.Seq85.Name = "Seq85";
			this.Seq85.Style = "";
			this.Seq85.Text = "Seq85";
			this.Seq85.Top = 6.875F;
			this.Seq85.Width = 1F;
			// 
			// Seq86
			// 
			this.Seq86.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq86.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq86.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq86.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq86.Border.RightColor = System.Drawing.Color.Black;
			this.Seq86.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq86.Border.TopColor = System.Drawing.Color.Black;
			this.Seq86.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq86.Height = 0.1979167F;
			this.Seq86.Left = 5.4375F;
			this.Seq86.Name = "Seq86";
			this.Seq86.Style = "";
			this.Seq86.Text = "Seq86";
			this.Seq86.Top = 6.875F;
			this.Seq86.Width = 1F;
			// 
			// Seq87
			// 
			this.Seq87.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq87.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq87.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq87.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq87.Border.RightColor = System.Drawing.Color.Black;
			this.Seq87.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq87.Border.TopColor = System.Drawing.Color.Black;
			this.Seq87.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq87.Height = 0.1979167F;
			this.Seq87.Left = 6.5F;
			this.Seq87.Name = "Seq87";
			this.Seq87.Style = "";
			this.Seq87.Text = "Seq87";
			this.Seq87.Top = 6.875F;
			this.Seq87.Width = 1F;
			// 
			// Seq88
			// 
			this.Seq88.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq88.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq88.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq88.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq88.Border.RightColor = System.Drawing.Color.Black;
			this.Seq88.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq88.Border.TopColor = System.Drawing.Color.Black;
			this.Seq88.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq88.Height = 0.1979167F;
			this.Seq88.Left = 7.5625F;
			this.Seq88.Name = "Seq88";
			this.Seq88.Style = "";
			this.Seq88.Text = "Seq88";
			this.Seq88.Top = 6.875F;
			this.Seq88.Width = 1F;
			// 
			// Seq89
			// 
			this.Seq89.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq89.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq89.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq89.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq89.Border.RightColor = System.Drawing.Color.Black;
			this.Seq89.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq89.Border.TopColor = System.Drawing.Color.Black;
			this.Seq89.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq89.Height = 0.1979167F;
			this.Seq89.Left = 0.125F;
			this.Seq89.Name = "Seq89";
			this.Seq89.Style = "";
			this.Seq89.Text = "Seq89";
			this.Seq89.Top = 7.125F;
			this.Seq89.Width = 1F;
			// 
			// Seq90
			// 
			this.Seq90.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq90.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq90.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq90.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq90.Border.RightColor = System.Drawing.Color.Black;
			this.Seq90.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq90.Border.TopColor = System.Drawing.Color.Black;
			this.Seq90.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq90.Height = 0.1979167F;
			this.Seq90.Left = 1.1875F;
			this.Seq90.Name = "Seq90";
			this.Seq90.Style = "";
			this.Seq90.Text = "Seq90";
			this.Seq90.Top = 7.125F;
			this.Seq90.Width = 1F;
			// 
			// Seq91
			// 
			this.Seq91.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq91.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq91.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq91.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq91.Border.RightColor = System.Drawing.Color.Black;
			this.Seq91.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq91.Border.TopColor = System.Drawing.Color.Black;
			this.Seq91.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq91.Height = 0.1979167F;
			this.Seq91.Left = 2.25F;
			this.Seq91.Name = "Seq91";
			this.Seq91.Style = "";
			this.Seq91.Text = "Seq91";
			this.Seq91.Top = 7.125F;
			this.Seq91.Width = 1F;
			// 
			// Seq92
			// 
			this.Seq92.Border.BottomColor = System.Drawing.Color.Black;
			this.Seq92.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq92.Border.LeftColor = System.Drawing.Color.Black;
			this.Seq92.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq92.Border.RightColor = System.Drawing.Color.Black;
			this.Seq92.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Seq92.Border.TopColor = System.Drawing.Color.Black;
		}
	}
}
