/*
 * Builds a landscape ActiveReports layout of login and logout events, grouped by login id, from an
 * SQL string passed to the constructor. The constructor first runs the designer layout and keeps
 * the query. InitializeForFirst then binds the data and hides the page header. It also sets a
 * culture-based event-time format, gives each heading label a key string in Tag, and fills the
 * base class's label and text box arrays.
 */
using Jalrevio.Enterprise.Report;
namespace Jalrevio.Enterprise.Report.Rest
{
	/// <summary>
	/// Summary description for LoginOutReportDocument.
	/// </summary>
	public partial class LoginOutReportDocument : BaseReportDocument
	{
		private string _sqlloginoutMain;

		public LoginOutReportDocument (string sqlmain)
		{
			InitializeComponent();			
			_sqlloginoutMain = sqlmain;
			// This call must come after both InitializeComponent and the field assignment, since
			// it reads the controls and _sqlloginoutMain.
			this.InitializeForFirst();
		}


		private void InitializeForFirst()
		{
			this.pageHeader.Visible = false;
			// Joins the current culture's patterns; for en-US this gives "M/d/yyyy h:mm:ss tt".
			this.tbxEventTime.OutputFormat = string.Format("{0} {1}",
									System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern,
									System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern);
			this.GetDataSource(_sqlloginoutMain);
			this.lblTitle.Tag = "Task_LoginOutReport";
			this.lblLoginOutInfo.Tag = "Cmn_LoginOutInfo";
			this.lblLoginId.Tag = "Cmn_UserId";
			this.lblLoginOutInfoDetail.Tag = "Cmn_LoginOutDetailInfo";
			this.lblEventTime.Tag = "Cmn_EvtTime";
			this.lblLoginName.Tag = "Cmn_LoginName";
			this.lblIsAdmin.Tag = "Cmn_Admin";
			this.lblLocalIP.Tag = "Cmn_Ip";
			this.lblHostName.Tag = "Cmn_Host";
			this.lblLoginOut.Tag = "Cmn_Event";
			this.lblReason.Tag = "Cmn_Reason";

			this.LabelCollection = new DataDynamics.ActiveReports.Label[]{this.lblTitle, this.lblLoginOutInfo, this.lblLoginId, this.lblLoginOutInfoDetail, this.lblEventTime, this.lblLoginName, this.lblIsAdmin, this.lblLocalIP, this.lblHostName, this.lblLoginOut, this.lblReason};
			// The index starts at 1, so lblTitle, element 0, is never passed to Remove.
			for(int i = 1; i < this.LabelCollection.Length ; i++)
			{
					this.detail.Controls.Remove(this.LabelCollection[i]);
			}

			this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[]{this.tbxLoginId, this.tbxEventTime, this.tbxLoginName, this.tbxIsAdmin, this.tbxLocalIP, this.tbxHostName, this.tbxLoginOut, this.tbxReason};

			this.PrintNewWidth(this.PrintWidth);
			this.LandScape = true;
						
		}

		#region ActiveReports Designer generated code

		/// <summary>
		/// Dispose method is overriden to make sure all the resources (managed and unmanaged) are discharged.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion
	}
}
