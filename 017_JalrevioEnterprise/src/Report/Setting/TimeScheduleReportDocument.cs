/*
 * Builds a printable time-schedule report from two SQL strings, one for the main rows and one for
 * each row's time detail. Rows are grouped on TSCNAME, so the group header with its name,
 * description and column captions repeats each time that value changes. For every detail row, the
 * Format handler builds a filtered detail query from that row's time code name and attaches a
 * fresh subreport showing it beside the row. The constructor must run InitializeComponent before
 * it hooks events or sets tags, because those controls exist only afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports;
using System.ComponentModel;

namespace Jalrevio.Enterprise.Report.Setting
{
    /// <summary>
    /// 타임스케줄 리포트에 대한 요약 설명입니다.
    /// </summary>
    public class TimeScheduleReportDocument : BaseReportDocument
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader ghTimeScheduleHeader;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox tbxTimeScheduleName;
        private DataDynamics.ActiveReports.Label lblTimeScheduleName;
        private DataDynamics.ActiveReports.Label lblDescription;
        private DataDynamics.ActiveReports.TextBox tbxTSDescripion;
        private DataDynamics.ActiveReports.TextBox tbxDayCode;
        private DataDynamics.ActiveReports.Label lblDayCode;
        private DataDynamics.ActiveReports.Label lblTimeCodeName;
        private DataDynamics.ActiveReports.TextBox tbxTimeCodeName;
        private DataDynamics.ActiveReports.TextBox tbxsortorder;
        private DataDynamics.ActiveReports.TextBox tbxTcdId;
        private DataDynamics.ActiveReports.SubReport subTimeSchedule;
        private DataDynamics.ActiveReports.Label lblDiv;
        private DataDynamics.ActiveReports.Label lblStartTime;
        private DataDynamics.ActiveReports.Label lblEndTime;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label lblTimeScheduleBasic;
        private DataDynamics.ActiveReports.Label lblTimeScheduleDetail;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line1;
        /// <summary>
        /// Replaced with a new instance on every detail row, so it only ever holds the subreport
        /// for the row being formatted.
        /// </summary>
        private TimeScheduleSubReportDocument _tsSubReport;
        private string _sqlTsMain;
        /// <summary>
        /// Base detail query with no WHERE clause; detail_Format appends the filter and grouping to
        /// it for each row.
        /// </summary>
        private string _sqlTsSub;
 
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Lays out a 1.125-inch group header of captions and a 0.21-inch detail row; tbxsortorder
        /// and tbxTcdId sit below the row and are hidden. Paper is 8.27 by 11.69 inches with a
        /// printable width of 7.26.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TimeScheduleReportDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxDayCode = new DataDynamics.ActiveReports.TextBox();
            this.tbxTimeCodeName = new DataDynamics.ActiveReports.TextBox();
            this.tbxsortorder = new DataDynamics.ActiveReports.TextBox();
            this.tbxTcdId = new DataDynamics.ActiveReports.TextBox();
            this.subTimeSchedule = new DataDynamics.ActiveReports.SubReport();
            this.lblTimeCodeName = new DataDynamics.ActiveReports.Label();
            this.lblDayCode = new DataDynamics.ActiveReports.Label();
            this.ghTimeScheduleHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.tbxTimeScheduleName = new DataDynamics.ActiveReports.TextBox();
            this.lblTimeScheduleName = new DataDynamics.ActiveReports.Label();
            this.lblDescription = new DataDynamics.ActiveReports.Label();
            this.tbxTSDescripion = new DataDynamics.ActiveReports.TextBox();
            this.lblDiv = new DataDynamics.ActiveReports.Label();
            this.lblStartTime = new DataDynamics.ActiveReports.Label();
            this.lblEndTime = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.lblTimeScheduleBasic = new DataDynamics.ActiveReports.Label();
            this.lblTimeScheduleDetail = new DataDynamics.ActiveReports.Label();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDayCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeCodeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxsortorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTcdId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeCodeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDayCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeScheduleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeScheduleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTSDescripion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeScheduleBasic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeScheduleDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxDayCode,
            this.tbxTimeCodeName,
            this.tbxsortorder,
            this.tbxTcdId,
            this.subTimeSchedule});
            this.detail.Height = 0.2083333F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // tbxDayCode
            // 
            this.tbxDayCode.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDayCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDayCode.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDayCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDayCode.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDayCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDayCode.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDayCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDayCode.Height = 0.1875F;
            this.tbxDayCode.Left = 0F;
            this.tbxDayCode.Name = "tbxDayCode";
            this.tbxDayCode.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
            this.tbxDayCode.Text = "tbxDayCode";
            this.tbxDayCode.Top = 0F;
            this.tbxDayCode.Width = 1.1875F;
            // 
            // tbxTimeCodeName
            // 
            this.tbxTimeCodeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTimeCodeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeCodeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTimeCodeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeCodeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTimeCodeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeCodeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTimeCodeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeCodeName.Height = 0.1875F;
            this.tbxTimeCodeName.Left = 1.1875F;
            this.tbxTimeCodeName.Name = "tbxTimeCodeName";
            this.tbxTimeCodeName.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
            this.tbxTimeCodeName.Text = "tbxTimeCodeName";
            this.tbxTimeCodeName.Top = 0F;
            this.tbxTimeCodeName.Width = 2.56F;
            // 
            // tbxsortorder
            // 
            this.tbxsortorder.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxsortorder.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxsortorder.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxsortorder.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxsortorder.Border.RightColor = System.Drawing.Color.Black;
            this.tbxsortorder.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxsortorder.Border.TopColor = System.Drawing.Color.Black;
            this.tbxsortorder.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxsortorder.Height = 0.1979167F;
            this.tbxsortorder.Left = 3.3125F;
            this.tbxsortorder.Name = "tbxsortorder";
            this.tbxsortorder.Style = "vertical-align: middle; ";
            this.tbxsortorder.Text = "textBox1";
            this.tbxsortorder.Top = 0.1875F;
            this.tbxsortorder.Visible = false;
            this.tbxsortorder.Width = 1F;
            // 
            // tbxTcdId
            // 
            this.tbxTcdId.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTcdId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTcdId.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTcdId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTcdId.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTcdId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTcdId.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTcdId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTcdId.Height = 0.1979167F;
            this.tbxTcdId.Left = 4.3125F;
            this.tbxTcdId.Name = "tbxTcdId";
            this.tbxTcdId.Style = "";
            this.tbxTcdId.Text = "textBox4";
            this.tbxTcdId.Top = 0.1875F;
            this.tbxTcdId.Visible = false;
            this.tbxTcdId.Width = 1F;
            // 
            // subTimeSchedule
            // 
            this.subTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
            this.subTimeSchedule.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
            this.subTimeSchedule.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
            this.subTimeSchedule.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
            this.subTimeSchedule.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subTimeSchedule.CloseBorder = false;
            this.subTimeSchedule.Height = 0.1875F;
            this.subTimeSchedule.Left = 3.75F;
            this.subTimeSchedule.Name = "subTimeSchedule";
            this.subTimeSchedule.Report = null;
            this.subTimeSchedule.ReportName = "subReport1";
            this.subTimeSchedule.Top = 0F;
            this.subTimeSchedule.Width = 6.875F;
            // 
            // lblTimeCodeName
            // 
            this.lblTimeCodeName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeCodeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeCodeName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeCodeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeCodeName.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeCodeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeCodeName.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeCodeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeCodeName.Height = 0.1875F;
            this.lblTimeCodeName.HyperLink = null;
            this.lblTimeCodeName.Left = 1.1875F;
            this.lblTimeCodeName.Name = "lblTimeCodeName";
            this.lblTimeCodeName.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-ali" +
                "gn: middle; ";
            this.lblTimeCodeName.Text = "lblTimeCodeName";
            this.lblTimeCodeName.Top = 0.9375F;
            this.lblTimeCodeName.Width = 2.5625F;
            // 
            // lblDayCode
            // 
            this.lblDayCode.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDayCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDayCode.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDayCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDayCode.Border.RightColor = System.Drawing.Color.Black;
            this.lblDayCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDayCode.Border.TopColor = System.Drawing.Color.Black;
            this.lblDayCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDayCode.Height = 0.19F;
            this.lblDayCode.HyperLink = null;
            this.lblDayCode.Left = 0F;
            this.lblDayCode.Name = "lblDayCode";
            this.lblDayCode.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-ali" +
                "gn: middle; ";
            this.lblDayCode.Text = "lblDayCode";
            this.lblDayCode.Top = 0.9375F;
            this.lblDayCode.Width = 1.1875F;
            // 
            // ghTimeScheduleHeader
            // 
            this.ghTimeScheduleHeader.CanShrink = true;
            this.ghTimeScheduleHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxTimeScheduleName,
            this.lblTimeScheduleName,
            this.lblDescription,
            this.tbxTSDescripion,
            this.lblDayCode,
            this.lblTimeCodeName,
            this.lblDiv,
            this.lblStartTime,
            this.lblEndTime,
            this.label6,
            this.lblTimeScheduleBasic,
            this.lblTimeScheduleDetail,
            this.line2,
            this.line1});
            this.ghTimeScheduleHeader.DataField = "TSCNAME";
            this.ghTimeScheduleHeader.Height = 1.125F;
            this.ghTimeScheduleHeader.KeepTogether = true;
            this.ghTimeScheduleHeader.Name = "ghTimeScheduleHeader";
            // 
            // tbxTimeScheduleName
            // 
            this.tbxTimeScheduleName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTimeScheduleName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeScheduleName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTimeScheduleName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeScheduleName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTimeScheduleName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeScheduleName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTimeScheduleName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTimeScheduleName.CanGrow = false;
            this.tbxTimeScheduleName.DataField = "CategoryName";
            this.tbxTimeScheduleName.Height = 0.1875F;
            this.tbxTimeScheduleName.Left = 0F;
            this.tbxTimeScheduleName.Name = "tbxTimeScheduleName";
            this.tbxTimeScheduleName.Style = "ddo-char-set: 1; font-weight: normal; font-size: 9pt; vertical-align: middle; ";
            this.tbxTimeScheduleName.Text = "tbxTimeScheduleName";
            this.tbxTimeScheduleName.Top = 0.5625F;
            this.tbxTimeScheduleName.Width = 2.6875F;
            // 
            // lblTimeScheduleName
            // 
            this.lblTimeScheduleName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeScheduleName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeScheduleName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleName.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeScheduleName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleName.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeScheduleName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleName.Height = 0.19F;
            this.lblTimeScheduleName.HyperLink = null;
            this.lblTimeScheduleName.Left = 0F;
            this.lblTimeScheduleName.Name = "lblTimeScheduleName";
            this.lblTimeScheduleName.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-ali" +
                "gn: middle; ";
            this.lblTimeScheduleName.Text = "TimeScheduleName";
            this.lblTimeScheduleName.Top = 0.375F;
            this.lblTimeScheduleName.Width = 2.6875F;
            // 
            // lblDescription
            // 
            this.lblDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Border.RightColor = System.Drawing.Color.Black;
            this.lblDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Border.TopColor = System.Drawing.Color.Black;
            this.lblDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDescription.Height = 0.1875F;
            this.lblDescription.HyperLink = null;
            this.lblDescription.Left = 2.6875F;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-ali" +
                "gn: middle; ";
            this.lblDescription.Text = "Description";
            this.lblDescription.Top = 0.375F;
            this.lblDescription.Width = 7.9375F;
            // 
            // tbxTSDescripion
            // 
            this.tbxTSDescripion.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxTSDescripion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTSDescripion.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxTSDescripion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTSDescripion.Border.RightColor = System.Drawing.Color.Black;
            this.tbxTSDescripion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTSDescripion.Border.TopColor = System.Drawing.Color.Black;
            this.tbxTSDescripion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxTSDescripion.CanGrow = false;
            this.tbxTSDescripion.DataField = "CategoryName";
            this.tbxTSDescripion.Height = 0.1875F;
            this.tbxTSDescripion.Left = 2.6875F;
            this.tbxTSDescripion.Name = "tbxTSDescripion";
            this.tbxTSDescripion.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
            this.tbxTSDescripion.Text = "tbxTSDescription";
            this.tbxTSDescripion.Top = 0.5625F;
            this.tbxTSDescripion.Width = 7.9375F;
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
            this.lblDiv.Height = 0.19F;
            this.lblDiv.HyperLink = null;
            this.lblDiv.Left = 3.75F;
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Style = "color: Black; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblDiv.Text = "lblDiv";
            this.lblDiv.Top = 0.9375F;
            this.lblDiv.Width = 0.6875F;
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
            this.lblStartTime.Height = 0.1875F;
            this.lblStartTime.HyperLink = null;
            this.lblStartTime.Left = 4.4375F;
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Style = "color: Black; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblStartTime.Text = "lblStartTime";
            this.lblStartTime.Top = 0.9375F;
            this.lblStartTime.Width = 1.1875F;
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
            this.lblEndTime.Left = 5.625F;
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Style = "color: Black; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
            this.lblEndTime.Text = "lblEndTime";
            this.lblEndTime.Top = 0.9375F;
            this.lblEndTime.Width = 5F;
            // 
            // label6
            // 
            this.label6.Border.BottomColor = System.Drawing.Color.Black;
            this.label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.LeftColor = System.Drawing.Color.Black;
            this.label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.RightColor = System.Drawing.Color.Black;
            this.label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.TopColor = System.Drawing.Color.Black;
            this.label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Height = 0.1875F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; f" +
                "ont-size: 8.25pt; ";
            this.label6.Text = "";
            this.label6.Top = 0F;
            this.label6.Width = 10.625F;
            // 
            // lblTimeScheduleBasic
            // 
            this.lblTimeScheduleBasic.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeScheduleBasic.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleBasic.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeScheduleBasic.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleBasic.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeScheduleBasic.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleBasic.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeScheduleBasic.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleBasic.Height = 0.1875F;
            this.lblTimeScheduleBasic.HyperLink = null;
            this.lblTimeScheduleBasic.Left = 0F;
            this.lblTimeScheduleBasic.Name = "lblTimeScheduleBasic";
            this.lblTimeScheduleBasic.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBl" +
                "ue; font-size: 8.25pt; ";
            this.lblTimeScheduleBasic.Text = "타임스케줄 기본정보";
            this.lblTimeScheduleBasic.Top = 0.1875F;
            this.lblTimeScheduleBasic.Width = 10.625F;
            // 
            // lblTimeScheduleDetail
            // 
            this.lblTimeScheduleDetail.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeScheduleDetail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleDetail.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeScheduleDetail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleDetail.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeScheduleDetail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleDetail.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeScheduleDetail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeScheduleDetail.Height = 0.1875F;
            this.lblTimeScheduleDetail.HyperLink = null;
            this.lblTimeScheduleDetail.Left = 0F;
            this.lblTimeScheduleDetail.Name = "lblTimeScheduleDetail";
            this.lblTimeScheduleDetail.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBl" +
                "ue; font-size: 8.25pt; ";
            this.lblTimeScheduleDetail.Text = "타임스케줄 상세정보";
            this.lblTimeScheduleDetail.Top = 0.75F;
            this.lblTimeScheduleDetail.Width = 10.625F;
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
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.5625F;
            this.line2.Width = 7.25F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.25F;
            this.line2.Y1 = 0.5625F;
            this.line2.Y2 = 0.5625F;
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
            this.line1.Top = 1.125F;
            this.line1.Width = 7.25F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.25F;
            this.line1.Y1 = 1.125F;
            this.line1.Y2 = 1.125F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.02083333F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // TimeScheduleReportDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.26F;
            this.Sections.Add(this.ghTimeScheduleHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxDayCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeCodeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxsortorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTcdId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeCodeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDayCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTimeScheduleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeScheduleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTSDescripion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeScheduleBasic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeScheduleDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// 타임스케줄 리포트(출력시 사용)
        /// </summary>
        /// <remarks>
        /// 각각의 리포트 작성법이 다 달라 리포팅에 해당하는  리포트 파일을 만들어 처리하도록 함.
        /// </remarks>
        /// <param name="sqlmain"></param>
        /// <param name="sqlsub"></param>
        public TimeScheduleReportDocument(string sqlmain, string sqlsub)
        {
            InitializeComponent();

            this.detail.Format += new EventHandler(detail_Format);
            // pageHeader is inherited from the base class; hiding it leaves the group header as
            // the only caption band.
            pageHeader.Visible = false;

            _sqlTsMain = sqlmain;
            _sqlTsSub = sqlsub;

            GetDataSource(_sqlTsMain);

            lblTitle.Tag = "Task_TimeScheduleReport"; // 타임스케줄 정보
            lblTimeScheduleBasic.Tag = "Cmn_TimeScheduleBasic"; // 타임스케줄 기본정보
            lblTimeScheduleName.Tag = "Cmn_TimeScheduleName"; // 타임스케줄명
            lblDescription.Tag = "Cmn_Description"; // 설명
            lblTimeScheduleDetail.Tag = "Cmn_TimeScheduleDetail"; // 타임스케줄 상세정보
            lblDayCode.Tag = "Cmn_Day"; // 요일
            lblTimeCodeName.Tag = "Cmn_TimeZoneName"; // 타임존명
            lblDiv.Tag = "Cmn_Div";
            lblStartTime.Tag = "Cmn_SHour"; // 시작시간
            lblEndTime.Tag = "Cmn_EHour"; // 종료시간

            // Index 0 is lblTitle, so the loop below, which starts at 1, leaves the title in
            // place.
            LabelCollection = new DataDynamics.ActiveReports.Label[] { lblTitle, lblTimeScheduleBasic, lblTimeScheduleName, lblDescription, lblTimeScheduleDetail, lblDayCode, lblTimeCodeName, lblDiv, lblStartTime, lblEndTime };

            // 지우기전에 새로운 상세 레이블로 변경하기 위해 for문 순서 지킬 것
            for (int i = 1; i < LabelCollection.Length; i++)
            {
                this.detail.Controls.Remove(LabelCollection[i]);
            }

            TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] { tbxTimeScheduleName, tbxTSDescripion, tbxDayCode, tbxTimeCodeName,tbxsortorder };

            // print width 설정(페이지에 따라 다르게)
            PrintNewWidth(this.PrintWidth);
        }

        private void detail_Format(object sender, EventArgs e)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.Append(this._sqlTsSub);
            // Single quotes are doubled so a name stays inside the SQL literal: a name O'Neil
            // becomes WHERE A.TCDNAME = 'O''Neil'. A null Text becomes an empty string.
            sql.AppendFormat(" WHERE A.TCDNAME = '{0}' ", (tbxTimeCodeName.Text ?? string.Empty).Replace("'", "''"));
            sql.Append("  GROUP BY A.TCDNAME,B.DIV,B.SHOUR,B.SMIN,B.EHOUR,B.EMIN ");

            // subreport 설정
            this._tsSubReport = new TimeScheduleSubReportDocument(sql.ToString());
            if (this._tsSubReport != null)
            {
                // The assignment needs the ActiveReport3 cast because the SubReport control's
                // Report property takes that type.
                this.subTimeSchedule.Report = (ActiveReport3)this._tsSubReport;
            }
        }
    }
}
