/*
 * Lays out a grid of centered report text boxes in rows of nine, alternating bold label rows with
 * normal-weight value rows.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using ActiveReportSection = DataDynamics.ActiveReports.Section;

namespace Jalrevio.Enterprise.Report.AccessInfo {
    /// <summary>
    /// Summary description for CHDetailUserFieldReportDocument.
    /// </summary>
    public partial class CHDetailUserFieldReportDocument : BaseReportDocument {
        /// <summary>
        /// Columns start 1.1875 apart and rows 0.1875 apart, while cells are 1.19 wide, so
        /// neighbouring cells overlap by 0.0025.
        /// </summary>
        private void InitializeComponentPart4() {
            this.tbxCV43.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV43.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV43.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV43.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV43.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV43.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV43.Height = 0.188F;
            this.tbxCV43.Left = 7.125F;
            this.tbxCV43.Name = "tbxCV43";
            this.tbxCV43.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV43.Text = "tbxCV43";
            this.tbxCV43.Top = 1.875F;
            this.tbxCV43.Width = 1.19F;
            // 
            // tbxCV44
            // 
            this.tbxCV44.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV44.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV44.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV44.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV44.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV44.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV44.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV44.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV44.Height = 0.188F;
            this.tbxCV44.Left = 8.3125F;
            this.tbxCV44.Name = "tbxCV44";
            this.tbxCV44.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV44.Text = "tbxCV44";
            this.tbxCV44.Top = 1.875F;
            this.tbxCV44.Width = 1.19F;
            // 
            // tbxCV45
            // 
            this.tbxCV45.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV45.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV45.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV45.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV45.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV45.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV45.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV45.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV45.Height = 0.188F;
            this.tbxCV45.Left = 9.5F;
            this.tbxCV45.Name = "tbxCV45";
            this.tbxCV45.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV45.Text = "tbxCV45";
            this.tbxCV45.Top = 1.875F;
            this.tbxCV45.Width = 1.19F;
            // 
            // lblNo46
            // 
            this.lblNo46.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo46.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo46.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo46.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo46.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo46.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo46.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo46.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo46.Height = 0.188F;
            this.lblNo46.Left = 0F;
            this.lblNo46.Name = "lblNo46";
            this.lblNo46.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo46.Text = "lblNo46";
            this.lblNo46.Top = 2.0625F;
            this.lblNo46.Width = 1.19F;
            // 
            // lblNo47
            // 
            this.lblNo47.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo47.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo47.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo47.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo47.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo47.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo47.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo47.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo47.Height = 0.188F;
            this.lblNo47.Left = 1.1875F;
            this.lblNo47.Name = "lblNo47";
            this.lblNo47.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo47.Text = "lblNo47";
            this.lblNo47.Top = 2.0625F;
            this.lblNo47.Width = 1.19F;
            // 
            // lblNo48
            // 
            this.lblNo48.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo48.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo48.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo48.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo48.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo48.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo48.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo48.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo48.Height = 0.188F;
            this.lblNo48.Left = 2.375F;
            this.lblNo48.Name = "lblNo48";
            this.lblNo48.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo48.Text = "lblNo48";
            this.lblNo48.Top = 2.0625F;
            this.lblNo48.Width = 1.19F;
            // 
            // lblNo49
            // 
            this.lblNo49.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo49.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo49.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo49.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo49.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo49.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo49.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo49.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo49.Height = 0.188F;
            this.lblNo49.Left = 3.5625F;
            this.lblNo49.Name = "lblNo49";
            this.lblNo49.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo49.Text = "lblNo49";
            this.lblNo49.Top = 2.0625F;
            this.lblNo49.Width = 1.19F;
            // 
            // lblNo50
            // 
            this.lblNo50.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo50.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo50.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo50.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo50.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo50.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo50.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo50.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo50.Height = 0.188F;
            this.lblNo50.Left = 4.75F;
            this.lblNo50.Name = "lblNo50";
            this.lblNo50.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo50.Text = "lblNo50";
            this.lblNo50.Top = 2.0625F;
            this.lblNo50.Width = 1.19F;
            // 
            // lblNo51
            // 
            this.lblNo51.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo51.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo51.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo51.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo51.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo51.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo51.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo51.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo51.Height = 0.188F;
            this.lblNo51.Left = 5.9375F;
            this.lblNo51.Name = "lblNo51";
            this.lblNo51.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo51.Text = "lblNo51";
            this.lblNo51.Top = 2.0625F;
            this.lblNo51.Width = 1.19F;
            // 
            // lblNo52
            // 
            this.lblNo52.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo52.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo52.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo52.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo52.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo52.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo52.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo52.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo52.Height = 0.188F;
            this.lblNo52.Left = 7.125F;
            this.lblNo52.Name = "lblNo52";
            this.lblNo52.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo52.Text = "lblNo52";
            this.lblNo52.Top = 2.0625F;
            this.lblNo52.Width = 1.19F;
            // 
            // lblNo53
            // 
            this.lblNo53.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo53.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo53.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo53.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo53.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo53.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo53.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo53.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo53.Height = 0.188F;
            this.lblNo53.Left = 8.3125F;
            this.lblNo53.Name = "lblNo53";
            this.lblNo53.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo53.Text = "lblNo53";
            this.lblNo53.Top = 2.0625F;
            this.lblNo53.Width = 1.19F;
            // 
            // lblNo54
            // 
            this.lblNo54.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo54.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo54.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo54.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo54.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo54.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo54.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo54.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo54.Height = 0.188F;
            this.lblNo54.Left = 9.5F;
            this.lblNo54.Name = "lblNo54";
            this.lblNo54.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo54.Text = "lblNo54";
            this.lblNo54.Top = 2.0625F;
            this.lblNo54.Width = 1.19F;
            // 
            // tbxCV46
            // 
            this.tbxCV46.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV46.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV46.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV46.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV46.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV46.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV46.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV46.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV46.Height = 0.188F;
            this.tbxCV46.Left = 0F;
            this.tbxCV46.Name = "tbxCV46";
            this.tbxCV46.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV46.Text = "tbxCV46";
            this.tbxCV46.Top = 2.25F;
            this.tbxCV46.Width = 1.19F;
            // 
            // tbxCV47
            // 
            this.tbxCV47.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV47.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV47.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV47.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV47.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV47.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV47.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV47.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV47.Height = 0.188F;
            this.tbxCV47.Left = 1.1875F;
            this.tbxCV47.Name = "tbxCV47";
            this.tbxCV47.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV47.Text = "tbxCV47";
            this.tbxCV47.Top = 2.25F;
            this.tbxCV47.Width = 1.19F;
            // 
            // tbxCV48
            // 
            this.tbxCV48.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV48.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV48.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV48.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV48.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV48.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV48.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV48.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV48.Height = 0.188F;
            this.tbxCV48.Left = 2.375F;
            this.tbxCV48.Name = "tbxCV48";
            this.tbxCV48.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV48.Text = "tbxCV48";
            this.tbxCV48.Top = 2.25F;
            this.tbxCV48.Width = 1.19F;
            // 
            // tbxCV49
            // 
            this.tbxCV49.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV49.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV49.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV49.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV49.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV49.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV49.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV49.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV49.Height = 0.188F;
            this.tbxCV49.Left = 3.5625F;
            this.tbxCV49.Name = "tbxCV49";
            this.tbxCV49.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV49.Text = "tbxCV49";
            this.tbxCV49.Top = 2.25F;
            this.tbxCV49.Width = 1.19F;
            // 
            // tbxCV50
            // 
            this.tbxCV50.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV50.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV50.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV50.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV50.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV50.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV50.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV50.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV50.Height = 0.188F;
            this.tbxCV50.Left = 4.75F;
            this.tbxCV50.Name = "tbxCV50";
            this.tbxCV50.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV50.Text = "tbxCV50";
            this.tbxCV50.Top = 2.25F;
            this.tbxCV50.Width = 1.19F;
            // 
            // tbxCV51
            // 
            this.tbxCV51.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV51.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV51.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV51.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV51.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV51.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV51.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV51.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV51.Height = 0.188F;
            this.tbxCV51.Left = 5.9375F;
            this.tbxCV51.Name = "tbxCV51";
            this.tbxCV51.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV51.Text = "tbxCV51";
            this.tbxCV51.Top = 2.25F;
            this.tbxCV51.Width = 1.19F;
            // 
            // tbxCV52
            // 
            this.tbxCV52.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV52.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV52.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV52.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV52.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV52.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV52.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV52.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV52.Height = 0.188F;
            this.tbxCV52.Left = 7.125F;
            this.tbxCV52.Name = "tbxCV52";
            this.tbxCV52.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV52.Text = "tbxCV52";
            this.tbxCV52.Top = 2.25F;
            this.tbxCV52.Width = 1.19F;
            // 
            // tbxCV53
            // 
            this.tbxCV53.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV53.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV53.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV53.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV53.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV53.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV53.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV53.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV53.Height = 0.188F;
            this.tbxCV53.Left = 8.3125F;
            this.tbxCV53.Name = "tbxCV53";
            this.tbxCV53.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV53.Text = "tbxCV53";
            this.tbxCV53.Top = 2.25F;
            this.tbxCV53.Width = 1.19F;
            // 
            // tbxCV54
            // 
            this.tbxCV54.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV54.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV54.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV54.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV54.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV54.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV54.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV54.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV54.Height = 0.188F;
            this.tbxCV54.Left = 9.5F;
            this.tbxCV54.Name = "tbxCV54";
            this.tbxCV54.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV54.Text = "tbxCV54";
            this.tbxCV54.Top = 2.25F;
            this.tbxCV54.Width = 1.19F;
            // 
            // lblNo55
            // 
            this.lblNo55.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo55.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo55.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo55.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo55.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo55.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo55.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo55.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo55.Height = 0.188F;
            this.lblNo55.Left = 0F;
            this.lblNo55.Name = "lblNo55";
            this.lblNo55.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo55.Text = "lblNo55";
            this.lblNo55.Top = 2.4375F;
            this.lblNo55.Width = 1.19F;
            // 
            // lblNo56
            // 
            this.lblNo56.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo56.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo56.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo56.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo56.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo56.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo56.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo56.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo56.Height = 0.188F;
            this.lblNo56.Left = 1.1875F;
            this.lblNo56.Name = "lblNo56";
            this.lblNo56.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo56.Text = "lblNo56";
            this.lblNo56.Top = 2.4375F;
            this.lblNo56.Width = 1.19F;
            // 
            // lblNo57
            // 
            this.lblNo57.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo57.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo57.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo57.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo57.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo57.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo57.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo57.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo57.Height = 0.188F;
            this.lblNo57.Left = 2.375F;
            this.lblNo57.Name = "lblNo57";
            this.lblNo57.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo57.Text = "lblNo57";
            this.lblNo57.Top = 2.4375F;
            this.lblNo57.Width = 1.19F;
            // 
            // lblNo58
            // 
            this.lblNo58.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo58.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo58.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo58.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo58.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo58.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo58.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo58.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo58.Height = 0.188F;
            this.lblNo58.Left = 3.5625F;
            this.lblNo58.Name = "lblNo58";
            this.lblNo58.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo58.Text = "lblNo58";
            this.lblNo58.Top = 2.4375F;
            this.lblNo58.Width = 1.19F;
            // 
            // lblNo59
            // 
            this.lblNo59.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo59.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo59.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo59.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo59.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo59.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo59.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo59.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo59.Height = 0.188F;
            this.lblNo59.Left = 4.75F;
            this.lblNo59.Name = "lblNo59";
            this.lblNo59.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo59.Text = "lblNo59";
            this.lblNo59.Top = 2.4375F;
            this.lblNo59.Width = 1.19F;
            // 
            // lblNo60
            // 
            this.lblNo60.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo60.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo60.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo60.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo60.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo60.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo60.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo60.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo60.Height = 0.188F;
            this.lblNo60.Left = 5.9375F;
            this.lblNo60.Name = "lblNo60";
            this.lblNo60.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo60.Text = "lblNo60";
            this.lblNo60.Top = 2.4375F;
            this.lblNo60.Width = 1.19F;
            // 
            // lblNo61
            // 
            this.lblNo61.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo61.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo61.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo61.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo61.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo61.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo61.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo61.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo61.Height = 0.188F;
            this.lblNo61.Left = 7.125F;
            this.lblNo61.Name = "lblNo61";
            this.lblNo61.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo61.Text = "lblNo61";
            this.lblNo61.Top = 2.4375F;
            this.lblNo61.Width = 1.19F;
            // 
            // lblNo62
            // 
            this.lblNo62.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo62.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo62.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo62.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo62.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo62.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo62.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo62.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo62.Height = 0.188F;
            this.lblNo62.Left = 8.3125F;
            this.lblNo62.Name = "lblNo62";
            this.lblNo62.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo62.Text = "lblNo62";
            this.lblNo62.Top = 2.4375F;
            this.lblNo62.Width = 1.19F;
            // 
            // lblNo63
            // 
            this.lblNo63.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo63.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo63.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo63.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo63.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo63.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo63.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo63.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo63.Height = 0.188F;
            this.lblNo63.Left = 9.5F;
            this.lblNo63.Name = "lblNo63";
            this.lblNo63.Style = "color: Black; text-align: center; font-weight: bold; font-size: 8.25pt; ";
            this.lblNo63.Text = "lblNo63";
            this.lblNo63.Top = 2.4375F;
            this.lblNo63.Width = 1.19F;
            // 
            // tbxCV55
            // 
            this.tbxCV55.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV55.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV55.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV55.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV55.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV55.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV55.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV55.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV55.Height = 0.188F;
            this.tbxCV55.Left = 0F;
            this.tbxCV55.Name = "tbxCV55";
            this.tbxCV55.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV55.Text = "tbxCV55";
            this.tbxCV55.Top = 2.625F;
            this.tbxCV55.Width = 1.19F;
            // 
            // tbxCV56
            // 
            this.tbxCV56.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV56.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV56.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV56.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV56.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV56.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV56.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV56.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV56.Height = 0.188F;
            this.tbxCV56.Left = 1.1875F;
            this.tbxCV56.Name = "tbxCV56";
            this.tbxCV56.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV56.Text = "tbxCV56";
            this.tbxCV56.Top = 2.625F;
            this.tbxCV56.Width = 1.19F;
            // 
            // tbxCV57
            // 
            this.tbxCV57.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV57.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV57.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV57.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV57.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV57.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV57.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV57.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV57.Height = 0.188F;
            this.tbxCV57.Left = 2.375F;
            this.tbxCV57.Name = "tbxCV57";
            this.tbxCV57.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV57.Text = "tbxCV57";
            this.tbxCV57.Top = 2.625F;
            this.tbxCV57.Width = 1.19F;
            // 
            // tbxCV58
            // 
            this.tbxCV58.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV58.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV58.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV58.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV58.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV58.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV58.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV58.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV58.Height = 0.188F;
            this.tbxCV58.Left = 3.5625F;
            this.tbxCV58.Name = "tbxCV58";
            this.tbxCV58.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV58.Text = "tbxCV58";
            this.tbxCV58.Top = 2.625F;
            this.tbxCV58.Width = 1.19F;
            // 
            // tbxCV59
            // 
            this.tbxCV59.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV59.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV59.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV59.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV59.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV59.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV59.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV59.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV59.Height = 0.188F;
            this.tbxCV59.Left = 4.75F;
            this.tbxCV59.Name = "tbxCV59";
            this.tbxCV59.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV59.Text = "tbxCV59";
            this.tbxCV59.Top = 2.625F;
            this.tbxCV59.Width = 1.19F;
            // 
            // tbxCV60
            // 
            this.tbxCV60.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV60.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV60.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV60.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV60.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV60.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV60.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV60.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV60.Height = 0.188F;
            this.tbxCV60.Left = 5.9375F;
            this.tbxCV60.Name = "tbxCV60";
            this.tbxCV60.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV60.Text = "tbxCV60";
            this.tbxCV60.Top = 2.625F;
            this.tbxCV60.Width = 1.19F;
            // 
            // tbxCV61
            // 
            this.tbxCV61.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV61.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV61.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV61.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV61.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV61.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV61.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV61.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV61.Height = 0.188F;
            this.tbxCV61.Left = 7.125F;
            this.tbxCV61.Name = "tbxCV61";
            this.tbxCV61.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV61.Text = "tbxCV61";
            this.tbxCV61.Top = 2.625F;
            this.tbxCV61.Width = 1.19F;
            // 
            // tbxCV62
            // 
            this.tbxCV62.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV62.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV62.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV62.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV62.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV62.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV62.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV62.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV62.Height = 0.188F;
            this.tbxCV62.Left = 8.3125F;
            this.tbxCV62.Name = "tbxCV62";
            this.tbxCV62.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV62.Text = "tbxCV62";
            this.tbxCV62.Top = 2.625F;
            this.tbxCV62.Width = 1.19F;
            // 
            // tbxCV63
            // 
            this.tbxCV63.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCV63.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV63.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCV63.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV63.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCV63.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV63.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCV63.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCV63.Height = 0.188F;
            this.tbxCV63.Left = 9.5F;
            this.tbxCV63.Name = "tbxCV63";
            this.tbxCV63.Style = "color: Black; text-align: center; font-weight: normal; font-size: 8.25pt; ";
            this.tbxCV63.Text = "tbxCV63";
            this.tbxCV63.Top = 2.625F;
            this.tbxCV63.Width = 1.19F;
            // 
            // lblNo64
            // 
            this.lblNo64.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo64.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo64.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo64.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        }
    }
}
