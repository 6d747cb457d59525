/*
 * Builds a landscape report that lists daily attendance closing rows under a header repeated for
 * each value of the PSNID field. The constructor lays out the controls, stores the data table and
 * the six code captions, then binds the data and sets the page options. Localize fills every
 * caption later: fixed texts come from the localizer, and the six code columns take their captions
 * straight from the stored array.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Report.TimeAttendance {
    /// <summary>
    /// Each row prints date, start time and reader, end time and reader, six code values and a
    /// description. Employee and department appear once per group in the header.
    /// </summary>
    public class DailClosingReportDocument : Jalrevio.Enterprise.Report.BaseReportDocument {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label lblEmployeeName;
        private DataDynamics.ActiveReports.TextBox tbxEmployeeName;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Label lblDepartmentName;
        private DataDynamics.ActiveReports.TextBox tbxDepartmentName;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Shape shape2;
        private DataDynamics.ActiveReports.Label lblDate;
        private DataDynamics.ActiveReports.TextBox tbxDate;
        private DataDynamics.ActiveReports.Label lblStartTime;
        private DataDynamics.ActiveReports.Label lblStReader;
        private DataDynamics.ActiveReports.Label lblEndTime;
        private DataDynamics.ActiveReports.Label lblEndReader;
        private DataDynamics.ActiveReports.TextBox tbxStartTime;
        private DataDynamics.ActiveReports.TextBox tbxStReader;
        private DataDynamics.ActiveReports.TextBox tbxEndTime;
        private DataDynamics.ActiveReports.TextBox tbxEndReader;
        private DataDynamics.ActiveReports.Label lblCCDNO1;
        private DataDynamics.ActiveReports.Label lblCCDNO2;
        private DataDynamics.ActiveReports.Label lblCCDNO3;
        private DataDynamics.ActiveReports.Label lblCCDNO4;
        private DataDynamics.ActiveReports.Label lblCCDNO5;
        private DataDynamics.ActiveReports.Label lblCCDNO6;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO1;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO2;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO3;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO4;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO5;
        private DataDynamics.ActiveReports.TextBox tbxCCDNO6;
        private DataDynamics.ActiveReports.TextBox tbxDescription;
        private DataDynamics.ActiveReports.Label lblDescription;
        private DataDynamics.ActiveReports.Shape shape3;
        private DataDynamics.ActiveReports.Label lblDailyclosingPersonInfo;
        private DataDynamics.ActiveReports.Label lblDailyclosingPersonDetailInfo;

        /// <summary>
        /// Bound once through GetDataSource in InitializeForFirst; it is not read again after that.
        /// </summary>
        private System.Data.DataTable dtClosingPerson;
        /// <summary>
        /// Holds the captions for the six code columns by position, so Localize needs at least six
        /// entries.
        /// </summary>
        private string[] _codeLangs;

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each detail column starts where the one before it ends: 0 + 0.9375 gives 0.9375, +
        /// 0.6875 gives 1.625, and so on until the description ends at 8 + 2.75 = 10.75, the
        /// PrintWidth. The header labels use the same Left and Width values, so a column change
        /// must be made in both places.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DailClosingReportDocument));       
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxDate = new DataDynamics.ActiveReports.TextBox();
            this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxStReader = new DataDynamics.ActiveReports.TextBox();
            this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxEndReader = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO1 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO2 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO3 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO4 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO5 = new DataDynamics.ActiveReports.TextBox();
            this.tbxCCDNO6 = new DataDynamics.ActiveReports.TextBox();
            this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblEmployeeName = new DataDynamics.ActiveReports.Label();
            this.tbxEmployeeName = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblDepartmentName = new DataDynamics.ActiveReports.Label();
            this.tbxDepartmentName = new DataDynamics.ActiveReports.TextBox();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblStartTime = new DataDynamics.ActiveReports.Label();
            this.lblStReader = new DataDynamics.ActiveReports.Label();
            this.lblEndTime = new DataDynamics.ActiveReports.Label();
            this.lblEndReader = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO1 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO2 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO3 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO4 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO5 = new DataDynamics.ActiveReports.Label();
            this.lblCCDNO6 = new DataDynamics.ActiveReports.Label();
            this.lblDescription = new DataDynamics.ActiveReports.Label();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.lblDailyclosingPersonInfo = new DataDynamics.ActiveReports.Label();
            this.lblDailyclosingPersonDetailInfo = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDepartmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDailyclosingPersonInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDailyclosingPersonDetailInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxDate,
            this.tbxStartTime,
            this.tbxStReader,
            this.tbxEndTime,
            this.tbxEndReader,
            this.tbxCCDNO1,
            this.tbxCCDNO2,
            this.tbxCCDNO3,
            this.tbxCCDNO4,
            this.tbxCCDNO5,
            this.tbxCCDNO6,
            this.tbxDescription});
            this.detail.Height = 0.1666667F;
            this.detail.Name = "detail";
            // 
            // tbxDate
            // 
            this.tbxDate.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDate.Height = 0.1875F;
            this.tbxDate.Left = 0F;
            this.tbxDate.Name = "tbxDate";
            this.tbxDate.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxDate.Text = "tbxDate";
            this.tbxDate.Top = 0F;
            this.tbxDate.Width = 0.9375F;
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
            this.tbxStartTime.Height = 0.1875F;
            this.tbxStartTime.Left = 0.9375F;
            this.tbxStartTime.Name = "tbxStartTime";
            this.tbxStartTime.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxStartTime.Text = "tbxStartTime";
            this.tbxStartTime.Top = 0F;
            this.tbxStartTime.Width = 0.6875F;
            // 
            // tbxStReader
            // 
            this.tbxStReader.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxStReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStReader.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxStReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStReader.Border.RightColor = System.Drawing.Color.Black;
            this.tbxStReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStReader.Border.TopColor = System.Drawing.Color.Black;
            this.tbxStReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStReader.Height = 0.1875F;
            this.tbxStReader.Left = 1.625F;
            this.tbxStReader.Name = "tbxStReader";
            this.tbxStReader.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxStReader.Text = "tbxStReader";
            this.tbxStReader.Top = 0F;
            this.tbxStReader.Width = 0.75F;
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
            this.tbxEndTime.Height = 0.1875F;
            this.tbxEndTime.Left = 2.375F;
            this.tbxEndTime.Name = "tbxEndTime";
            this.tbxEndTime.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxEndTime.Text = "tbxEndTime";
            this.tbxEndTime.Top = 0F;
            this.tbxEndTime.Width = 0.6875F;
            // 
            // tbxEndReader
            // 
            this.tbxEndReader.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEndReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndReader.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEndReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndReader.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEndReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndReader.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEndReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndReader.Height = 0.1875F;
            this.tbxEndReader.Left = 3.0625F;
            this.tbxEndReader.Name = "tbxEndReader";
            this.tbxEndReader.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxEndReader.Text = "tbxEndReader";
            this.tbxEndReader.Top = 0F;
            this.tbxEndReader.Width = 0.8125F;
            // 
            // tbxCCDNO1
            // 
            this.tbxCCDNO1.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCCDNO1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO1.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCCDNO1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO1.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCCDNO1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO1.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCCDNO1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO1.Height = 0.1875F;
            this.tbxCCDNO1.Left = 3.875F;
            this.tbxCCDNO1.Name = "tbxCCDNO1";
            this.tbxCCDNO1.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO1.Text = "tbxCCDNO1";
            this.tbxCCDNO1.Top = 0F;
            this.tbxCCDNO1.Width = 0.6875F;
            // 
            // tbxCCDNO2
            // 
            this.tbxCCDNO2.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCCDNO2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO2.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCCDNO2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO2.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCCDNO2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO2.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCCDNO2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO2.Height = 0.1875F;
            this.tbxCCDNO2.Left = 4.5625F;
            this.tbxCCDNO2.Name = "tbxCCDNO2";
            this.tbxCCDNO2.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO2.Text = "tbxCCDNO2";
            this.tbxCCDNO2.Top = 0F;
            this.tbxCCDNO2.Width = 0.6875F;
            // 
            // tbxCCDNO3
            // 
            this.tbxCCDNO3.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCCDNO3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO3.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCCDNO3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO3.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCCDNO3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO3.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCCDNO3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO3.Height = 0.1875F;
            this.tbxCCDNO3.Left = 5.25F;
            this.tbxCCDNO3.Name = "tbxCCDNO3";
            this.tbxCCDNO3.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO3.Text = "tbxCCDNO3";
            this.tbxCCDNO3.Top = 0F;
            this.tbxCCDNO3.Width = 0.6875F;
            // 
            // tbxCCDNO4
            // 
            this.tbxCCDNO4.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCCDNO4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO4.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCCDNO4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO4.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCCDNO4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO4.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCCDNO4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO4.Height = 0.1875F;
            this.tbxCCDNO4.Left = 5.9375F;
            this.tbxCCDNO4.Name = "tbxCCDNO4";
            this.tbxCCDNO4.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO4.Text = "tbxCCDNO4";
            this.tbxCCDNO4.Top = 0F;
            this.tbxCCDNO4.Width = 0.6875F;
            // 
            // tbxCCDNO5
            // 
            this.tbxCCDNO5.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCCDNO5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO5.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCCDNO5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO5.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCCDNO5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO5.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCCDNO5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO5.Height = 0.1875F;
            this.tbxCCDNO5.Left = 6.625F;
            this.tbxCCDNO5.Name = "tbxCCDNO5";
            this.tbxCCDNO5.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO5.Text = "tbxCCDNO5";
            this.tbxCCDNO5.Top = 0F;
            this.tbxCCDNO5.Width = 0.6875F;
            // 
            // tbxCCDNO6
            // 
            this.tbxCCDNO6.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCCDNO6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO6.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCCDNO6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO6.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCCDNO6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO6.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCCDNO6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCCDNO6.Height = 0.1875F;
            this.tbxCCDNO6.Left = 7.3125F;
            this.tbxCCDNO6.Name = "tbxCCDNO6";
            this.tbxCCDNO6.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxCCDNO6.Text = "tbxCCDNO6";
            this.tbxCCDNO6.Top = 0F;
            this.tbxCCDNO6.Width = 0.6875F;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDescription.Height = 0.1875F;
            this.tbxDescription.Left = 8F;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Style = "ddo-char-set: 0; text-align: center; font-size: 9pt; vertical-align: middle; ";
            this.tbxDescription.Text = "tbxDescription";
            this.tbxDescription.Top = 0F;
            this.tbxDescription.Width = 2.75F;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.shape1.Border.BottomColor = System.Drawing.Color.Black;
            this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.LeftColor = System.Drawing.Color.Black;
            this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.RightColor = System.Drawing.Color.Black;
            this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.TopColor = System.Drawing.Color.Black;
            this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Height = 0.188F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0.1875F;
            this.shape1.Width = 10.75F;
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblEmployeeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmployeeName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblEmployeeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmployeeName.Border.RightColor = System.Drawing.Color.Black;
            this.lblEmployeeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmployeeName.Border.TopColor = System.Drawing.Color.Black;
            this.lblEmployeeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEmployeeName.Height = 0.19F;
            this.lblEmployeeName.HyperLink = null;
            this.lblEmployeeName.Left = 0F;
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "9pt; vertical-align: middle; ";
            this.lblEmployeeName.Text = "lblEmployeeName";
            this.lblEmployeeName.Top = 0.375F;
            this.lblEmployeeName.Width = 1.75F;
            // 
            // tbxEmployeeName
            // 
            this.tbxEmployeeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEmployeeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEmployeeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEmployeeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEmployeeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEmployeeName.Height = 0.1875F;
            this.tbxEmployeeName.Left = 0F;
            this.tbxEmployeeName.Name = "tbxEmployeeName";
            this.tbxEmployeeName.Style = "text-align: center; ";
            this.tbxEmployeeName.Text = "tbxEmployeeName";
            this.tbxEmployeeName.Top = 0.5625F;
            this.tbxEmployeeName.Width = 1.75F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblEmployeeName,
            this.tbxEmployeeName,
            this.lblDepartmentName,
            this.tbxDepartmentName,
            this.shape2,
            this.lblDate,
            this.lblStartTime,
            this.lblStReader,
            this.lblEndTime,
            this.lblEndReader,
            this.lblCCDNO1,
            this.lblCCDNO2,
            this.lblCCDNO3,
            this.lblCCDNO4,
            this.lblCCDNO5,
            this.lblCCDNO6,
            this.lblDescription,
            this.shape3,
            this.lblDailyclosingPersonInfo,
            this.lblDailyclosingPersonDetailInfo});
            this.groupHeader1.DataField = "PSNID";
            this.groupHeader1.Height = 1.197917F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDepartmentName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartmentName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDepartmentName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartmentName.Border.RightColor = System.Drawing.Color.Black;
            this.lblDepartmentName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartmentName.Border.TopColor = System.Drawing.Color.Black;
            this.lblDepartmentName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartmentName.Height = 0.19F;
            this.lblDepartmentName.HyperLink = null;
            this.lblDepartmentName.Left = 1.75F;
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "9pt; vertical-align: middle; ";
            this.lblDepartmentName.Text = "lblDepartmentName";
            this.lblDepartmentName.Top = 0.375F;
            this.lblDepartmentName.Width = 1.75F;
            // 
            // tbxDepartmentName
            // 
            this.tbxDepartmentName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDepartmentName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartmentName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDepartmentName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartmentName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDepartmentName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartmentName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDepartmentName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartmentName.Height = 0.1875F;
            this.tbxDepartmentName.Left = 1.75F;
            this.tbxDepartmentName.Name = "tbxDepartmentName";
            this.tbxDepartmentName.Style = "text-align: center; ";
            this.tbxDepartmentName.Text = "tbxDepartmentName";
            this.tbxDepartmentName.Top = 0.5625F;
            this.tbxDepartmentName.Width = 1.75F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.shape2.Border.BottomColor = System.Drawing.Color.Black;
            this.shape2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Border.LeftColor = System.Drawing.Color.Black;
            this.shape2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Border.RightColor = System.Drawing.Color.Black;
            this.shape2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Border.TopColor = System.Drawing.Color.Black;
            this.shape2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape2.Height = 0.19F;
            this.shape2.Left = 0F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = 9.999999F;
            this.shape2.Top = 0.75F;
            this.shape2.Width = 10.75F;
            // 
            // lblDate
            // 
            this.lblDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Height = 0.27F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 0F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblDate.Text = "lblDate";
            this.lblDate.Top = 0.9375F;
            this.lblDate.Width = 0.9375F;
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
            this.lblStartTime.Height = 0.27F;
            this.lblStartTime.HyperLink = null;
            this.lblStartTime.Left = 0.9375F;
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblStartTime.Text = "lblStartTime";
            this.lblStartTime.Top = 0.9375F;
            this.lblStartTime.Width = 0.6875F;
            // 
            // lblStReader
            // 
            this.lblStReader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStReader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStReader.Border.RightColor = System.Drawing.Color.Black;
            this.lblStReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStReader.Border.TopColor = System.Drawing.Color.Black;
            this.lblStReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStReader.Height = 0.27F;
            this.lblStReader.HyperLink = null;
            this.lblStReader.Left = 1.625F;
            this.lblStReader.Name = "lblStReader";
            this.lblStReader.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblStReader.Text = "lblStReader";
            this.lblStReader.Top = 0.9375F;
            this.lblStReader.Width = 0.75F;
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
            this.lblEndTime.Height = 0.27F;
            this.lblEndTime.HyperLink = null;
            this.lblEndTime.Left = 2.375F;
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblEndTime.Text = "lblEndTime";
            this.lblEndTime.Top = 0.9375F;
            this.lblEndTime.Width = 0.6875F;
            // 
            // lblEndReader
            // 
            this.lblEndReader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblEndReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndReader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblEndReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndReader.Border.RightColor = System.Drawing.Color.Black;
            this.lblEndReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndReader.Border.TopColor = System.Drawing.Color.Black;
            this.lblEndReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEndReader.Height = 0.27F;
            this.lblEndReader.HyperLink = null;
            this.lblEndReader.Left = 3.0625F;
            this.lblEndReader.Name = "lblEndReader";
            this.lblEndReader.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblEndReader.Text = "lblEndReader";
            this.lblEndReader.Top = 0.9375F;
            this.lblEndReader.Width = 0.8125F;
            // 
            // lblCCDNO1
            // 
            this.lblCCDNO1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCCDNO1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCCDNO1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO1.Border.RightColor = System.Drawing.Color.Black;
            this.lblCCDNO1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO1.Border.TopColor = System.Drawing.Color.Black;
            this.lblCCDNO1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO1.Height = 0.27F;
            this.lblCCDNO1.HyperLink = null;
            this.lblCCDNO1.Left = 3.875F;
            this.lblCCDNO1.Name = "lblCCDNO1";
            this.lblCCDNO1.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblCCDNO1.Text = "lblCCDNO1";
            this.lblCCDNO1.Top = 0.9375F;
            this.lblCCDNO1.Width = 0.6875F;
            // 
            // lblCCDNO2
            // 
            this.lblCCDNO2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCCDNO2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCCDNO2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO2.Border.RightColor = System.Drawing.Color.Black;
            this.lblCCDNO2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO2.Border.TopColor = System.Drawing.Color.Black;
            this.lblCCDNO2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO2.Height = 0.27F;
            this.lblCCDNO2.HyperLink = null;
            this.lblCCDNO2.Left = 4.5625F;
            this.lblCCDNO2.Name = "lblCCDNO2";
            this.lblCCDNO2.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblCCDNO2.Text = "lblCCDNO2";
            this.lblCCDNO2.Top = 0.9375F;
            this.lblCCDNO2.Width = 0.6875F;
            // 
            // lblCCDNO3
            // 
            this.lblCCDNO3.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCCDNO3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO3.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCCDNO3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO3.Border.RightColor = System.Drawing.Color.Black;
            this.lblCCDNO3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO3.Border.TopColor = System.Drawing.Color.Black;
            this.lblCCDNO3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO3.Height = 0.27F;
            this.lblCCDNO3.HyperLink = null;
            this.lblCCDNO3.Left = 5.25F;
            this.lblCCDNO3.Name = "lblCCDNO3";
            this.lblCCDNO3.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblCCDNO3.Text = "lblCCDNO3";
            this.lblCCDNO3.Top = 0.9375F;
            this.lblCCDNO3.Width = 0.6875F;
            // 
            // lblCCDNO4
            // 
            this.lblCCDNO4.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCCDNO4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO4.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCCDNO4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO4.Border.RightColor = System.Drawing.Color.Black;
            this.lblCCDNO4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO4.Border.TopColor = System.Drawing.Color.Black;
            this.lblCCDNO4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO4.Height = 0.27F;
            this.lblCCDNO4.HyperLink = null;
            this.lblCCDNO4.Left = 5.9375F;
            this.lblCCDNO4.Name = "lblCCDNO4";
            this.lblCCDNO4.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblCCDNO4.Text = "lblCCDNO4";
            this.lblCCDNO4.Top = 0.9375F;
            this.lblCCDNO4.Width = 0.6875F;
            // 
            // lblCCDNO5
            // 
            this.lblCCDNO5.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCCDNO5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO5.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCCDNO5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO5.Border.RightColor = System.Drawing.Color.Black;
            this.lblCCDNO5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO5.Border.TopColor = System.Drawing.Color.Black;
            this.lblCCDNO5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO5.Height = 0.27F;
            this.lblCCDNO5.HyperLink = null;
            this.lblCCDNO5.Left = 6.625F;
            this.lblCCDNO5.Name = "lblCCDNO5";
            this.lblCCDNO5.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblCCDNO5.Text = "lblCCDNO5";
            this.lblCCDNO5.Top = 0.9375F;
            this.lblCCDNO5.Width = 0.6875F;
            // 
            // lblCCDNO6
            // 
            this.lblCCDNO6.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCCDNO6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO6.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCCDNO6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO6.Border.RightColor = System.Drawing.Color.Black;
            this.lblCCDNO6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO6.Border.TopColor = System.Drawing.Color.Black;
            this.lblCCDNO6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCCDNO6.Height = 0.27F;
            this.lblCCDNO6.HyperLink = null;
            this.lblCCDNO6.Left = 7.3125F;
            this.lblCCDNO6.Name = "lblCCDNO6";
            this.lblCCDNO6.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblCCDNO6.Text = "lblCCDNO6";
            this.lblCCDNO6.Top = 0.9375F;
            this.lblCCDNO6.Width = 0.6875F;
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
            this.lblDescription.Height = 0.25F;
            this.lblDescription.HyperLink = null;
            this.lblDescription.Left = 8F;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Style = "color: Black; ddo-char-set: 0; text-align: center; font-weight: bold; font-size: " +
                "8pt; vertical-align: middle; ";
            this.lblDescription.Text = "lblDescription";
            this.lblDescription.Top = 0.9375F;
            this.lblDescription.Width = 2.75F;
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.SteelBlue;
            this.shape3.Border.BottomColor = System.Drawing.Color.Black;
            this.shape3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape3.Border.LeftColor = System.Drawing.Color.Black;
            this.shape3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape3.Border.RightColor = System.Drawing.Color.Black;
            this.shape3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape3.Border.TopColor = System.Drawing.Color.Black;
            this.shape3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape3.Height = 0.188F;
            this.shape3.Left = 0F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = 9.999999F;
            this.shape3.Top = 0F;
            this.shape3.Width = 10.75F;
            // 
            // lblDailyclosingPersonInfo
            // 
            this.lblDailyclosingPersonInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonInfo.Height = 0.1875F;
            this.lblDailyclosingPersonInfo.HyperLink = null;
            this.lblDailyclosingPersonInfo.Left = 0F;
            this.lblDailyclosingPersonInfo.Name = "lblDailyclosingPersonInfo";
            this.lblDailyclosingPersonInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9p" +
                "t; vertical-align: middle; ";
            this.lblDailyclosingPersonInfo.Text = "lblDailyclosingPersonInfo";
            this.lblDailyclosingPersonInfo.Top = 0.1875F;
            this.lblDailyclosingPersonInfo.Width = 5.9375F;
            // 
            // lblDailyclosingPersonDetailInfo
            // 
            this.lblDailyclosingPersonDetailInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonDetailInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonDetailInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonDetailInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonDetailInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonDetailInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonDetailInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblDailyclosingPersonDetailInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDailyclosingPersonDetailInfo.Height = 0.1875F;
            this.lblDailyclosingPersonDetailInfo.HyperLink = null;
            this.lblDailyclosingPersonDetailInfo.Left = 0F;
            this.lblDailyclosingPersonDetailInfo.Name = "lblDailyclosingPersonDetailInfo";
            this.lblDailyclosingPersonDetailInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 9p" +
                "t; vertical-align: middle; ";
            this.lblDailyclosingPersonDetailInfo.Text = "lblDailyclosingPersonDetailInfo";
            this.lblDailyclosingPersonDetailInfo.Top = 0.75F;
            this.lblDailyclosingPersonDetailInfo.Width = 5.9375F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // DailClosingReportDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 10.75F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCCDNO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDepartmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCCDNO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDailyclosingPersonInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDailyclosingPersonDetailInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// The fields are assigned after InitializeComponent and before InitializeForFirst, because
        /// InitializeForFirst binds dtClosingPerson and needs the controls already built.
        /// </summary>
        public DailClosingReportDocument(System.Data.DataTable dt,string[] code ) {
            this.InitializeComponent();
            dtClosingPerson = dt;
            this._codeLangs = code;
            InitializeForFirst();
        }

        private void InitializeForFirst() {  
            this.pageHeader.Visible = false;
            // Wrapping the pattern in string.Format("{0}") returns it unchanged, so dates print in
            // the current culture's short date form.
            this.tbxDate.OutputFormat = string.Format("{0}", System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern);

            GetDataSource(dtClosingPerson);

            LabelCollection
                = new DataDynamics.ActiveReports.Label[] { lblTitle, lblDailyclosingPersonInfo, lblEmployeeName, lblDepartmentName, lblDailyclosingPersonDetailInfo, lblDate, lblStartTime, lblStReader, lblEndTime, lblEndReader, lblCCDNO1, lblCCDNO2, lblCCDNO3, lblCCDNO4, lblCCDNO5, lblCCDNO6, lblDescription };

            // The loop starts at index 1, so lblTitle is never passed to Remove.
            for (int i = 1; i < LabelCollection.Length; i++) {
                detail.Controls.Remove(LabelCollection[i]);
            }

            TextBoxCollection
                = new DataDynamics.ActiveReports.TextBox[] { tbxEmployeeName, tbxDepartmentName, tbxDate, tbxStartTime, tbxStReader, tbxEndTime, tbxEndReader, tbxCCDNO1, tbxCCDNO2, tbxCCDNO3, tbxCCDNO4, tbxCCDNO5, tbxCCDNO6, tbxDescription };

            // This replaces the designer's detail height of 0.1666667 with 0.45 inches per row.
            this.detail.Height = 0.45f;
            // The layout is 10.75 inches wide, which is more than the 8.27-inch paper width set in
            // InitializeComponent; LandScape is set right after this call.
            PrintNewWidth(this.PrintWidth);
            this.LandScape = true;
        }
        /// <summary>
        /// The text is taken from SysVariable.Localizer, and the localizer argument passed in is
        /// not used.
        /// </summary>
        public override void Localize(ILocalizer localizer) {
            lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_DailyClosingReportPerson");

            lblDailyclosingPersonInfo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_DailyClosingBasicInfo");
            lblDailyclosingPersonDetailInfo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_DailyClosingDetailInfo");

            lblEmployeeName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeName");
            lblDepartmentName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_DepartmentName");

            lblDate.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Date");
            lblStartTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_AttendTime");
            lblStReader.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_AttendReader");
            lblEndTime.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_CloseTime");
            lblEndReader.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_ClosingReader");

            // These lines throw IndexOutOfRangeException if fewer than six captions were passed,
            // and they throw NullReferenceException if the array is null.
            lblCCDNO1.Text = _codeLangs[0];
            lblCCDNO2.Text = _codeLangs[1];
            lblCCDNO3.Text = _codeLangs[2];
            lblCCDNO4.Text = _codeLangs[3];
            lblCCDNO5.Text = _codeLangs[4];
            lblCCDNO6.Text = _codeLangs[5];

            lblDescription.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_State");
        }
    }
}
