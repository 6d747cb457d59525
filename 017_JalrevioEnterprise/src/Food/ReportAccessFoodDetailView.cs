/*
 * Builds a detail report on the ActiveReports base document. The constructor lays out the bands,
 * hands the SQL to the base class, and then attaches text keys to the labels and column headers.
 * The detail band is nested inside three group header/footer pairs, and the outermost pair is
 * grouped on LIFTGROUPID. InitializeComponent must run first, because the Tag assignments and
 * collections read the controls it creates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using DataDynamics.ActiveReports;
using Jalrevio.Enterprise.Report;

namespace Jalrevio.Enterprise.Food
{
    /// <summary>
    /// ReportAccessFoodDetailView에 대한 요약 설명입니다.
    /// </summary>
    public class ReportAccessFoodDetailView : BaseReportDocument
    {
        private Detail detail;
        private GroupHeader groupHeader1;
        private Label label1;
        private Label label2;
        private TextBox lblDepartment;
        private TextBox lblPSCName;
        private TextBox lblPSCNo;
        private TextBox lblCardNo;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private TextBox tbxDepartment;
        private TextBox tbxPSCName;
        private TextBox tbxPSCNo;
        private TextBox tbxCardNo;
        private GroupFooter groupFooter2;
        private Line line1;
        private TextBox textBox9;
        private GroupHeader groupHeader3;
        private GroupFooter groupFooter3;
        private TextBox lblEventTime;
        private TextBox tbxEventTime;

        public ReportAccessFoodDetailView(string sql)
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            // set data        
            GetDataSource(sql);
            this.pageHeader.Visible = false;

            // set localized text         
            lblTitle.Tag = "Cmn_FoodReportDetail";
            // label1 gets an empty key but stays in LabelCollection, so the array keeps its
            // three-entry order.
            label1.Tag = "";
            label2.Tag = "Cmn_AccessInfo";
            LabelCollection = new Label[] { lblTitle, label1, label2 };

            lblEventTime.Tag = "Cmn_EvtTime";
            lblDepartment.Tag = "Cmn_Department";
            lblPSCName.Tag = "Cmn_EmployeeName";
            lblPSCNo.Tag = "Cmn_EmployeeNumber";
            lblCardNo.Tag = "Cmn_CardNumber";

            // The two arrays are parallel. Entry i of the headers sits above entry i of the values
            // with the same Left and Width, for example event time at Left 0 and width 1.625.
            TextBoxHeaderCollection = new TextBox[] { lblEventTime, lblDepartment, lblPSCName, lblPSCNo, lblCardNo };
            TextBoxCollection = new TextBox[] { tbxEventTime, tbxDepartment, tbxPSCName, tbxPSCNo, tbxCardNo };

            // PrintWidth here is the 7.239583 assigned in InitializeComponent.
            PrintNewWidth(PrintWidth);
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof (ReportAccessFoodDetailView));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.tbxDepartment = new DataDynamics.ActiveReports.TextBox();
            this.tbxPSCName = new DataDynamics.ActiveReports.TextBox();
            this.tbxPSCNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxCardNo = new DataDynamics.ActiveReports.TextBox();
            this.tbxEventTime = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.lblDepartment = new DataDynamics.ActiveReports.TextBox();
            this.lblPSCName = new DataDynamics.ActiveReports.TextBox();
            this.lblPSCNo = new DataDynamics.ActiveReports.TextBox();
            this.lblCardNo = new DataDynamics.ActiveReports.TextBox();
            this.lblEventTime = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.textBox9 = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize) (this.tbxDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxPSCName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxPSCNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxEventTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblPSCName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblPSCNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblEventTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                         this.tbxDepartment,
                                                                                         this.tbxPSCName,
                                                                                         this.tbxPSCNo,
                                                                                         this.tbxCardNo,
                                                                                         this.tbxEventTime
                                                                                     });
            this.detail.Height = 0.21875F;
            this.detail.Name = "detail";
            // 
            // tbxDepartment
            // 
            this.tbxDepartment.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxDepartment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartment.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxDepartment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartment.Border.RightColor = System.Drawing.Color.Black;
            this.tbxDepartment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartment.Border.TopColor = System.Drawing.Color.Black;
            this.tbxDepartment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxDepartment.DataField = "CategoryName";
            this.tbxDepartment.Height = 0.1875F;
            this.tbxDepartment.Left = 1.625F;
            this.tbxDepartment.Name = "tbxDepartment";
            this.tbxDepartment.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxDepartment.Text = "tbxDepartment";
            this.tbxDepartment.Top = 1.04166674614716E-02F;
            this.tbxDepartment.Width = 1.5625F;
            // 
            // tbxPSCName
            // 
            this.tbxPSCName.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPSCName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCName.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPSCName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCName.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPSCName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCName.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPSCName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCName.DataField = "CategoryName";
            this.tbxPSCName.Height = 0.1875F;
            this.tbxPSCName.Left = 3.1875F;
            this.tbxPSCName.Name = "tbxPSCName";
            this.tbxPSCName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxPSCName.Text = "tbxPSCName";
            this.tbxPSCName.Top = 1.04166674614716E-02F;
            this.tbxPSCName.Width = 1.5F;
            // 
            // tbxPSCNo
            // 
            this.tbxPSCNo.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxPSCNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCNo.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxPSCNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCNo.Border.RightColor = System.Drawing.Color.Black;
            this.tbxPSCNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCNo.Border.TopColor = System.Drawing.Color.Black;
            this.tbxPSCNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxPSCNo.DataField = "CategoryName";
            this.tbxPSCNo.Height = 0.1875F;
            this.tbxPSCNo.Left = 4.6875F;
            this.tbxPSCNo.Name = "tbxPSCNo";
            this.tbxPSCNo.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxPSCNo.Text = "tbxPSCNo";
            this.tbxPSCNo.Top = 1.04166674614716E-02F;
            this.tbxPSCNo.Width = 1.375F;
            // 
            // tbxCardNo
            // 
            this.tbxCardNo.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCardNo.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCardNo.Border.RightColor = System.Drawing.Color.Black;
            this.tbxCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCardNo.Border.TopColor = System.Drawing.Color.Black;
            this.tbxCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxCardNo.DataField = "CategoryName";
            this.tbxCardNo.Height = 0.1875F;
            this.tbxCardNo.Left = 6.0625F;
            this.tbxCardNo.Name = "tbxCardNo";
            this.tbxCardNo.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxCardNo.Text = "tbxCardNo";
            this.tbxCardNo.Top = 1.04166674614716E-02F;
            this.tbxCardNo.Width = 1.1875F;
            // 
            // tbxEventTime
            // 
            this.tbxEventTime.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.Border.RightColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.Border.TopColor = System.Drawing.Color.Black;
            this.tbxEventTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxEventTime.DataField = "CategoryName";
            this.tbxEventTime.Height = 0.1875F;
            this.tbxEventTime.Left = 0F;
            this.tbxEventTime.Name = "tbxEventTime";
            this.tbxEventTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.tbxEventTime.Text = "tbxEventTime";
            this.tbxEventTime.Top = 1.04166674614716E-02F;
            this.tbxEventTime.Width = 1.625F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[]
                                                    {
                                                        this.label1,
                                                        this.label2,
                                                        this.lblDepartment,
                                                        this.lblPSCName,
                                                        this.lblPSCNo,
                                                        this.lblCardNo,
                                                        this.lblEventTime
                                                    });
            this.groupHeader1.DataField = "LIFTGROUPID";
            this.groupHeader1.Height = 0.6041667F;
            this.groupHeader1.Name = "groupHeader1";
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
            this.label1.Style =
                "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; font-size: 8.25pt; ";
            this.label1.Text = "label1";
            this.label1.Top = 0F;
            this.label1.Width = 7.25F;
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
            this.label2.Style =
                "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue; font-size: 8.25pt; ";
            this.label2.Text = "승인 정보";
            this.label2.Top = 0.1979167F;
            this.label2.Width = 7.25F;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Border.RightColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Border.TopColor = System.Drawing.Color.Black;
            this.lblDepartment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDepartment.Height = 0.1875F;
            this.lblDepartment.Left = 1.625F;
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.lblDepartment.Text = "tbxDepartment";
            this.lblDepartment.Top = 0.40625F;
            this.lblDepartment.Width = 1.5625F;
            // 
            // lblPSCName
            // 
            this.lblPSCName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPSCName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPSCName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCName.Border.RightColor = System.Drawing.Color.Black;
            this.lblPSCName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCName.Border.TopColor = System.Drawing.Color.Black;
            this.lblPSCName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCName.Height = 0.1875F;
            this.lblPSCName.Left = 3.1875F;
            this.lblPSCName.Name = "lblPSCName";
            this.lblPSCName.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.lblPSCName.Text = "tbxPSCName";
            this.lblPSCName.Top = 0.40625F;
            this.lblPSCName.Width = 1.5F;
            // 
            // lblPSCNo
            // 
            this.lblPSCNo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPSCNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCNo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPSCNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCNo.Border.RightColor = System.Drawing.Color.Black;
            this.lblPSCNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCNo.Border.TopColor = System.Drawing.Color.Black;
            this.lblPSCNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPSCNo.Height = 0.1875F;
            this.lblPSCNo.Left = 4.6875F;
            this.lblPSCNo.Name = "lblPSCNo";
            this.lblPSCNo.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.lblPSCNo.Text = "tbxPSCNo";
            this.lblPSCNo.Top = 0.40625F;
            this.lblPSCNo.Width = 1.375F;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Border.RightColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Border.TopColor = System.Drawing.Color.Black;
            this.lblCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCardNo.Height = 0.1875F;
            this.lblCardNo.Left = 6.0625F;
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.lblCardNo.Text = "tbxCardNo";
            this.lblCardNo.Top = 0.40625F;
            this.lblCardNo.Width = 1.1875F;
            // 
            // lblEventTime
            // 
            this.lblEventTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblEventTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblEventTime.Height = 0.1875F;
            this.lblEventTime.Left = 0F;
            this.lblEventTime.Name = "lblEventTime";
            this.lblEventTime.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.lblEventTime.Text = "tbxEventTime";
            this.lblEventTime.Top = 0.40625F;
            this.lblEventTime.Width = 1.625F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                                this.line1
                                                                                            });
            this.groupHeader2.Height = 0.04166667F;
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
            this.line1.Top = 2.08333334885538E-02F;
            this.line1.Width = 10.5625F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.5625F;
            this.line1.Y1 = 2.08333334885538E-02F;
            this.line1.Y2 = 2.08333334885538E-02F;
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.Border.RightColor = System.Drawing.Color.Black;
            this.textBox9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.Border.TopColor = System.Drawing.Color.Black;
            this.textBox9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox9.DataField = "CategoryName";
            this.textBox9.Height = 0.1875F;
            this.textBox9.Left = 1.0625F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
            this.textBox9.Text = "tbxLiftAccessGroupID";
            this.textBox9.Top = 0.625F;
            this.textBox9.Width = 1.1875F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 1.04166674614716E-02F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                                this.textBox9
                                                                                            });
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // ReportAccessFoodDetailView
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.239583F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                                    "font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ",
                                    "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                                    "font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ",
                                    "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3",
                                                            "Normal"));
            ((System.ComponentModel.ISupportInitialize) (this.tbxDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxPSCName)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxPSCNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tbxEventTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblPSCName)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblPSCNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblEventTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
        }

        #endregion
    }
}
