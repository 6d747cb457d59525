/*
 * Builds an embedded detail sub-report for one break-time record, using rows fetched from
 * BreakTimeDAL by its ID. The constructor runs InitializeComponent first so that every control
 * exists before it is tagged, grouped into the base class's collections, or resized.
 * InitializeComponent lays out a group header (title bar, column captions, rule line), a one-row
 * detail band, and a thin group footer. The page size is set to A4 in inches.
 */
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
	public class BreakTimeReportSubDocument : BaseReportDocument
	{
		public BreakTimeReportSubDocument(int BreakTimeID)
		{
			InitializeComponent();

            // Each row of the returned data source becomes one detail band.
            this.DataSource = new Jalrevio.Enterprise.TimeAttendance.BreakTimeDAL().GetReportDetailInfo(BreakTimeID);

            // bind controls

            this.lblTitle.Tag = "";
            this.label2.Tag = "Cmn_BreakTimeDetailInfo";
            this.LabelCollection = new Label[] { this.label2 };

            //col
            this.tbxNoName.Tag = "Cmn_Num";
            this.tbxStartTimeName.Tag = "Cmn_StartHour";            
            this.tbxEndTimeName.Tag = "Cmn_EndHour";
            this.tbxIsDeductionName.Tag = "Cmn_Deduction";
            this.tbxIsCompulsoryName.Tag = "Cmn_CompulsoryDeduction";
            this.tbxCompulsoryTimeName.Tag = "Cmn_CompulsoryDeductionTime";
            // Captions and value boxes are listed in the same column order: number, start, end,
            // deduction, compulsory, and compulsory time.
            this.TextBoxHeaderCollection = new TextBox[] { this.tbxNoName,
            this.tbxStartTimeName, this.tbxEndTimeName, this.tbxIsDeductionName, this.tbxIsCompulsoryName, this.tbxCompulsoryTimeName                      
            };

            this.TextBoxCollection = new TextBox[] { this.tbxNo,
            this.tbxStartTime, this.tbxEndTime, this.tbxIsDeduction, this.tbxIsCompulsory, this.tbxCompulsoryTime                     
            };


            PrintNewWidth(this.PrintWidth);
            // MasterReport is false and the page header and footer are hidden, so the output is
            // just the group header, the detail rows and the group footer.
            this.HeaderVisible = false;
            this.pageHeader.Visible = false;
            this.pageFooter.Visible = false;
		}
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.Detail detail = null;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1 = null;
        private DataDynamics.ActiveReports.Label label2 = null;
        private DataDynamics.ActiveReports.TextBox tbxNoName = null;
        private DataDynamics.ActiveReports.TextBox tbxStartTimeName = null;
        private DataDynamics.ActiveReports.TextBox tbxEndTimeName = null;
        private DataDynamics.ActiveReports.TextBox tbxIsDeductionName = null;
        private DataDynamics.ActiveReports.TextBox tbxIsCompulsoryName = null;
        private DataDynamics.ActiveReports.TextBox tbxCompulsoryTimeName = null;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1 = null;
        private DataDynamics.ActiveReports.Line line1 = null;
        private DataDynamics.ActiveReports.TextBox tbxNo = null;
        private DataDynamics.ActiveReports.TextBox tbxStartTime = null;
        private DataDynamics.ActiveReports.TextBox tbxEndTime = null;
        /// <summary>
        /// The two checkboxes take their checked state directly from the MELISDEDUCTION and
        /// MELISCOMPULSORY fields.
        /// </summary>
        private DataDynamics.ActiveReports.CheckBox chkIsDeduction = null;
        private DataDynamics.ActiveReports.CheckBox chkIsCompulsory = null;
        private DataDynamics.ActiveReports.TextBox tbxCompulsoryTime = null;
        private DataDynamics.ActiveReports.TextBox tbxIsCompulsory = null;
        private DataDynamics.ActiveReports.TextBox tbxIsDeduction = null;

		/// <summary>
		/// Every control is wrapped in BeginInit/EndInit so its properties are applied as a batch.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BreakTimeReportSubDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxStartTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxEndTime = new DataDynamics.ActiveReports.TextBox();
            this.chkIsDeduction = new DataDynamics.ActiveReports.CheckBox();
            this.chkIsCompulsory = new DataDynamics.ActiveReports.CheckBox();
            this.tbxCompulsoryTime = new DataDynamics.ActiveReports.TextBox();
            this.tbxIsCompulsory = new DataDynamics.ActiveReports.TextBox();
            this.tbxIsDeduction = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.tbxNoName = new DataDynamics.ActiveReports.TextBox();
            this.tbxStartTimeName = new DataDynamics.ActiveReports.TextBox();
            this.tbxEndTimeName = new DataDynamics.ActiveReports.TextBox();
            this.tbxIsDeductionName = new DataDynamics.ActiveReports.TextBox();
            this.tbxIsCompulsoryName = new DataDynamics.ActiveReports.TextBox();
            this.tbxCompulsoryTimeName = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCompulsory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompulsoryTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsCompulsory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTimeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTimeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsDeductionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsCompulsoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompulsoryTimeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxNo,
            this.tbxStartTime,
            this.tbxEndTime,
            this.chkIsDeduction,
            this.chkIsCompulsory,
            this.tbxCompulsoryTime,
            this.tbxIsCompulsory,
            this.tbxIsDeduction});
            this.detail.Height = 0.21875F;
            this.detail.Name = "detail";
            // 
            // tbxNo
            // 
            this.tbxNo.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNo.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNo.Border.RightColor = System.Drawing.Color.Black;
            this.tbxNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNo.Border.TopColor = System.Drawing.Color.Black;
            this.tbxNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNo.Height = 0.188F;
            this.tbxNo.Left = 0F;
            this.tbxNo.Name = "tbxNo";
            this.tbxNo.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxNo.Text = "tbxNo";
            this.tbxNo.Top = 0.01041667F;
            this.tbxNo.Width = 0.6F;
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
            this.tbxStartTime.Height = 0.188F;
            this.tbxStartTime.Left = 0.625F;
            this.tbxStartTime.Name = "tbxStartTime";
            this.tbxStartTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxStartTime.Text = "tbxStartTime";
            this.tbxStartTime.Top = 0.01041667F;
            this.tbxStartTime.Width = 1.2F;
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
            this.tbxEndTime.Height = 0.188F;
            this.tbxEndTime.Left = 1.8125F;
            this.tbxEndTime.Name = "tbxEndTime";
            this.tbxEndTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxEndTime.Text = "tbxEndTime";
            this.tbxEndTime.Top = 0.01041667F;
            this.tbxEndTime.Width = 1.2F;
            // 
            // chkIsDeduction
            // 
            this.chkIsDeduction.Border.BottomColor = System.Drawing.Color.Black;
            this.chkIsDeduction.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsDeduction.Border.LeftColor = System.Drawing.Color.Black;
            this.chkIsDeduction.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsDeduction.Border.RightColor = System.Drawing.Color.Black;
            this.chkIsDeduction.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsDeduction.Border.TopColor = System.Drawing.Color.Black;
            this.chkIsDeduction.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsDeduction.DataField = "MELISDEDUCTION";
            this.chkIsDeduction.Height = 0.188F;
            this.chkIsDeduction.Left = 3.125F;
            this.chkIsDeduction.Name = "chkIsDeduction";
            this.chkIsDeduction.Style = "";
            this.chkIsDeduction.Text = "";
            this.chkIsDeduction.Top = 0.01041667F;
            this.chkIsDeduction.Width = 1.2F;
            // 
            // chkIsCompulsory
            // 
            this.chkIsCompulsory.Border.BottomColor = System.Drawing.Color.Black;
            this.chkIsCompulsory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsCompulsory.Border.LeftColor = System.Drawing.Color.Black;
            this.chkIsCompulsory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsCompulsory.Border.RightColor = System.Drawing.Color.Black;
            this.chkIsCompulsory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsCompulsory.Border.TopColor = System.Drawing.Color.Black;
            this.chkIsCompulsory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkIsCompulsory.DataField = "MELISCOMPULSORY";
            this.chkIsCompulsory.Height = 0.188F;
            this.chkIsCompulsory.Left = 4.5F;
            this.chkIsCompulsory.Name = "chkIsCompulsory";
            this.chkIsCompulsory.Style = "";
            this.chkIsCompulsory.Text = "";
            this.chkIsCompulsory.Top = 0.01041667F;
            this.chkIsCompulsory.Width = 0.8F;
            // 
            // tbxCompulsoryTime
            // 
            this.tbxCompulsoryTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTime.Height = 0.188F;
            this.tbxCompulsoryTime.Left = 5.5F;
            this.tbxCompulsoryTime.Name = "tbxCompulsoryTime";
            this.tbxCompulsoryTime.OutputFormat = resources.GetString("tbxCompulsoryTime.OutputFormat");
            this.tbxCompulsoryTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxCompulsoryTime.Text = "tbxCompulsoryTime";
            this.tbxCompulsoryTime.Top = 0.01041667F;
            this.tbxCompulsoryTime.Width = 1.2F;
            // 
            // tbxIsCompulsory
            // 
            this.tbxIsCompulsory.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxIsCompulsory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsory.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxIsCompulsory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsory.Border.RightColor = System.Drawing.Color.Black;
            this.tbxIsCompulsory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsory.Border.TopColor = System.Drawing.Color.Black;
            this.tbxIsCompulsory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsory.Height = 0.188F;
            this.tbxIsCompulsory.Left = 5.25F;
            this.tbxIsCompulsory.Name = "tbxIsCompulsory";
            this.tbxIsCompulsory.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxIsCompulsory.Text = "tbxIsCompulsory";
            this.tbxIsCompulsory.Top = 0.375F;
            this.tbxIsCompulsory.Width = 1.2F;
            // 
            // tbxIsDeduction
            // 
            this.tbxIsDeduction.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxIsDeduction.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeduction.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxIsDeduction.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeduction.Border.RightColor = System.Drawing.Color.Black;
            this.tbxIsDeduction.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeduction.Border.TopColor = System.Drawing.Color.Black;
            this.tbxIsDeduction.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeduction.Height = 0.188F;
            this.tbxIsDeduction.Left = 4F;
            this.tbxIsDeduction.Name = "tbxIsDeduction";
            this.tbxIsDeduction.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxIsDeduction.Text = "tbxIsDeduction";
            this.tbxIsDeduction.Top = 0.375F;
            this.tbxIsDeduction.Width = 1.2F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label2,
            this.tbxNoName,
            this.tbxStartTimeName,
            this.tbxEndTimeName,
            this.tbxIsDeductionName,
            this.tbxIsCompulsoryName,
            this.tbxCompulsoryTimeName,
            this.line1});
            this.groupHeader1.Height = 0.4479167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label2
            // 
            this.label2.Border.BottomColor = System.Drawing.Color.Black;
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.LeftColor = System.Drawing.Color.Black;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.RightColor = System.Drawing.Color.Black;
            this.label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.TopColor = System.Drawing.Color.Black;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Height = 0.1875F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
                "e; font-size: 8.25pt; ";
            this.label2.Text = "식사설정 상세 정보";
            this.label2.Top = 0F;
            this.label2.Width = 7.25F;
            // 
            // tbxNoName
            // 
            this.tbxNoName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxNoName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNoName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxNoName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNoName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxNoName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNoName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxNoName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxNoName.Height = 0.188F;
            this.tbxNoName.Left = 0F;
            this.tbxNoName.Name = "tbxNoName";
            this.tbxNoName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxNoName.Text = "tbxNoName";
            this.tbxNoName.Top = 0.2083333F;
            this.tbxNoName.Width = 0.6F;
            // 
            // tbxStartTimeName
            // 
            this.tbxStartTimeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxStartTimeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStartTimeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxStartTimeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStartTimeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxStartTimeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStartTimeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxStartTimeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxStartTimeName.Height = 0.188F;
            this.tbxStartTimeName.Left = 0.625F;
            this.tbxStartTimeName.Name = "tbxStartTimeName";
            this.tbxStartTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxStartTimeName.Text = "tbxStartTimeName";
            this.tbxStartTimeName.Top = 0.2083333F;
            this.tbxStartTimeName.Width = 1.2F;
            // 
            // tbxEndTimeName
            // 
            this.tbxEndTimeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEndTimeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndTimeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEndTimeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndTimeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEndTimeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndTimeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEndTimeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEndTimeName.Height = 0.188F;
            this.tbxEndTimeName.Left = 1.8125F;
            this.tbxEndTimeName.Name = "tbxEndTimeName";
            this.tbxEndTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxEndTimeName.Text = "tbxEndTimeName";
            this.tbxEndTimeName.Top = 0.2083333F;
            this.tbxEndTimeName.Width = 1.2F;
            // 
            // tbxIsDeductionName
            // 
            this.tbxIsDeductionName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxIsDeductionName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeductionName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxIsDeductionName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeductionName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxIsDeductionName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeductionName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxIsDeductionName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsDeductionName.Height = 0.188F;
            this.tbxIsDeductionName.Left = 3.0625F;
            this.tbxIsDeductionName.Name = "tbxIsDeductionName";
            this.tbxIsDeductionName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxIsDeductionName.Text = "tbxIsDeductionName";
            this.tbxIsDeductionName.Top = 0.2083333F;
            this.tbxIsDeductionName.Width = 1.2F;
            // 
            // tbxIsCompulsoryName
            // 
            this.tbxIsCompulsoryName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxIsCompulsoryName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsoryName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxIsCompulsoryName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsoryName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxIsCompulsoryName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsoryName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxIsCompulsoryName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxIsCompulsoryName.Height = 0.188F;
            this.tbxIsCompulsoryName.Left = 4.3125F;
            this.tbxIsCompulsoryName.Name = "tbxIsCompulsoryName";
            this.tbxIsCompulsoryName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxIsCompulsoryName.Text = "tbxIsCompulsoryName";
            this.tbxIsCompulsoryName.Top = 0.2083333F;
            this.tbxIsCompulsoryName.Width = 1.2F;
            // 
            // tbxCompulsoryTimeName
            // 
            this.tbxCompulsoryTimeName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTimeName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTimeName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTimeName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTimeName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTimeName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTimeName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCompulsoryTimeName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCompulsoryTimeName.Height = 0.188F;
            this.tbxCompulsoryTimeName.Left = 5.5F;
            this.tbxCompulsoryTimeName.Name = "tbxCompulsoryTimeName";
            this.tbxCompulsoryTimeName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxCompulsoryTimeName.Text = "tbxCompulsoryTimeName";
            this.tbxCompulsoryTimeName.Top = 0.2088333F;
            this.tbxCompulsoryTimeName.Width = 1.2F;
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
            this.line1.Top = 0.4166667F;
            this.line1.Width = 7.25F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.25F;
            this.line1.Y1 = 0.4166667F;
            this.line1.Y2 = 0.4166667F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // BreakTimeReportSubDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                        "l; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; fon" +
                        "t-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCompulsory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompulsoryTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsCompulsory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsDeduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartTimeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEndTimeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsDeductionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsCompulsoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompulsoryTimeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
