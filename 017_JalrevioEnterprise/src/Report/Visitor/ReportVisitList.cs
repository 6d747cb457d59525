/*
 * Defines the visitor list report, where each visitor line shows type, name, mobile number, email
 * and company, with a SubReportVisitList nested beneath it and keyed by VSTID. Construction loads
 * the SQL result through GetDataSource, gives the headings their Cmn_ tag keys and hands label and
 * text box arrays to BaseReportDocument. detail_Format later builds one subreport per row from
 * tbxVSTID and the saved date.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalrevio.Functions;
using System.Resources;


namespace Jalrevio.Enterprise.Report.Visitor
{
	/// <summary>
	/// Summary description for ReportVisitList.
	/// </summary>
	public partial class ReportVisitList : Jalrevio.Enterprise.Report.BaseReportDocument
	{
        private string _date = string.Empty;

		public ReportVisitList(string sql, string date)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Saved here so every later detail_Format call can pass the same date to its
            // subreport.
            _date = date;
            this.detail.Format += new EventHandler(detail_Format);
            this.pageHeader.Visible = false;

			this.GetDataSource(sql);

            this.lblTitle.Tag = "Cmn_VisitReport";
            this.lblVisitorsInfo.Tag = "Cmn_VisitorInfo";

            this.LabelCollection = new DataDynamics.ActiveReports.Label[] { this.lblTitle, this.lblVisitorsInfo };

            this.tbxHVisitType.Tag = "Cmn_VisitorType";
            this.tbxHVisitName.Tag = "Cmn_VisitorName";
            this.tbxHPhone.Tag = "Cmn_PhoneMobile";
            this.tbxHEmail.Tag = "Cmn_Email";
            this.tbxHCompany.Tag = "Cmn_Company";
            this.TextBoxLocalizeCollection = new DataDynamics.ActiveReports.TextBox[] 
            { this.tbxHVisitType, this.tbxHVisitName, this.tbxHPhone, this.tbxHEmail, this.tbxHCompany };

            // tbxVSTID is first in this array and holds the value that detail_Format reads to pick
            // each subreport.
            this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] 
            { this.tbxVSTID, this.tbxVisitType, this.tbxVisitName, this.tbxPhone, this.tbxEmail, this.tbxCompany };

            this.detail.Height = 0.45f;
            // PrintWidth is about 10.78 inches, wider than the 8.27-inch PaperWidth, so the report
            // is set to LandScape on the next line.
            this.PrintNewWidth(this.PrintWidth);
            this.LandScape = true;            
		}
        private void detail_Format(object sender, EventArgs e)
        {
            // Format fires for each detail row. A blank VSTID clears subReport1.
            if (!Func.ConvStr(this.tbxVSTID.Text).Equals(string.Empty))
            {
                // Each row gets a new subreport built from the current tbxVSTID text and the date
                // saved by the constructor.
                SubReportVisitList srp = new SubReportVisitList(this.tbxVSTID.Text, _date);
                if (srp != null)
                {
                    this.subReport1.Report = srp;
                }
            }
            else
            {
                this.subReport1.Report = null;
            }
        }
	}
}
