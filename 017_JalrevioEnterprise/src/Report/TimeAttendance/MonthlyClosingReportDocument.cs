/*
 * Builds a landscape monthly closing report from a caller's DataTable and an array of six column
 * captions. The constructor creates the designer controls, stores the table and captions, then
 * runs InitializeForFirst, which binds the table and registers the label and text box sets with
 * the base report. Localize later fills the fixed captions from SysVariable.Localizer and the six
 * code column captions from the stored array.
 */
using System.Collections.Generic;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Report.TimeAttendance
{
    public partial class MonthlyClosingReportDocument : BaseReportDocument
    {
        public MonthlyClosingReportDocument(DataTable dt, string[] code)
        {
            // Must run first: it creates every control that the steps below read or change.
            this.InitializeComponent();

            // Both fields are set before InitializeForFirst because it binds dtClosingMonthly, and
            // Localize later reads _codeLangs.
            this.dtClosingMonthly = dt;
            this._codeLangs = code;

            this.InitializeForFirst();
        }

        private void InitializeForFirst()
        {
            this.pageHeader.Visible = false;

            // Start and end dates print with the current culture's short date pattern.
            tbxStartDate.OutputFormat = string.Format("{0}", System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
            tbxEndDate.OutputFormat = string.Format("{0}", System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
            this.GetDataSource(dtClosingMonthly);
            this.LabelCollection = new Label[] {
												this.lblTitle,
												this.lblMonthlyClosingBasicInfo,
												this.lblPayRuleName,
												this.lblMonthlyClosingDetailInfo,
												this.lblEmployeeName,
												this.lblDepartmentName,
												this.lblStartDate,
												this.lblEndDate,
												this.lblCCDNO1,
                                                this.lblCCDNO2,
                                                this.lblCCDNO3,
                                                this.lblCCDNO4,
                                                this.lblCCDNO5,
                                                this.lblCCDNO6
                                               };

            // The loop starts at 1, so index 0, lblTitle, is never passed to Remove.
            for (int i = 1; i < this.LabelCollection.Length; i++)
            {
                this.detail.Controls.Remove(this.LabelCollection[i]);
            }

            this.TextBoxCollection = new TextBox[]  {
													this.tbxPayRuleName,
													this.tbxEmployeeName,
													this.tbxDepartmentName,
													this.tbxStartDate,
													this.tbxEndDate,
                                                    this.tbxCCDNO1,
                                                    this.tbxCCDNO2,
                                                    this.tbxCCDNO3,
                                                    this.tbxCCDNO4,
                                                    this.tbxCCDNO5,
                                                    this.tbxCCDNO6
                                                };
            // Replaces the designer's detail height of 0.1770833 with 0.45.
            this.detail.Height = 0.45F;
            this.PrintNewWidth(base.PrintWidth);

            this.LandScape = true;
        }

        public override void Localize(ILocalizer localizer)
        {
            lblTitle.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_MonthlyClosingReport");
            lblMonthlyClosingBasicInfo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_MonthlyClosingBasicInfo");
            lblMonthlyClosingDetailInfo.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_MonthlyClosingDetailInfo");
            lblPayRuleName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_PayRule");
            lblEmployeeName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeName");
            lblDepartmentName.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_DepartmentName");
            lblStartDate.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_StartDate");
            lblEndDate.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_EndDate");
            // _codeLangs needs at least six entries; a shorter array throws
            // IndexOutOfRangeException here, and a null array throws NullReferenceException.
            lblCCDNO1.Text = _codeLangs[0];
            lblCCDNO2.Text = _codeLangs[1];
            lblCCDNO3.Text = _codeLangs[2];
            lblCCDNO4.Text = _codeLangs[3];
            lblCCDNO5.Text = _codeLangs[4];
            lblCCDNO6.Text = _codeLangs[5];
        }


    }
}
