/*
 * Builds a landscape visitor list from a SQL query and, for every detail row, nests a
 * SubReportVisitList chosen by that row's VSTID and the date given to the constructor. The
 * constructor wires up the layout that InitializeComponent creates, loads the data and passes the
 * tagged heading controls and the row text boxes to the base report through its collections. After
 * that, detail_Format runs once per row and uses the stored date.
 */
using System;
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
            InitializeComponent();
            // Stored before any row is formatted, because detail_Format passes it to every
            // subreport it creates.
            _date = date;
            // Hooked after InitializeComponent because detail does not exist until that call has
            // built it.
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

            this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] 
            { this.tbxVSTID, this.tbxVisitType, this.tbxVisitName, this.tbxPhone, this.tbxEmail, this.tbxCompany };

            // Replaces the designer height of about 0.458 inches, and the 0.375-inch subReport1
            // still fits inside it.
            this.detail.Height = 0.45f;
            this.PrintNewWidth(this.PrintWidth);
            this.LandScape = true;            
		}
        private void detail_Format(object sender, EventArgs e)
        {
            // Rows whose VSTID is blank get no subreport, and subReport1 is then cleared.
            if (!Func.ConvStr(this.tbxVSTID.Text).Equals(string.Empty))
            {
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
