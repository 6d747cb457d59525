/*
 * Lays out an ActiveReports document that lists DVR rows and nests a camera subreport under each
 * one. The constructor builds the sections and controls, hooks detail_Format, and hands the SQL to
 * the base class's GetDataSource. It then puts string keys in Tag on the captions and text boxes
 * and passes them to the base's label and text box collections. Sections run in this order:
 * groupHeader1 with the banners and column captions, groupHeader2 with the row's values under a
 * rule, the detail with the subreport, then the two footers.
 */
using System;
using System.Collections.Generic ;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing ;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using Infragistics.Win.UltraWinToolbars ;	//TOOLBAR
using Infragistics.Win.UltraWinGrid;		//GRID
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl ; //TAP

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Report.ViewPro 
{
	public class ReportDVR : Jalrevio.Enterprise.Report.BaseReportDocument
	{
		#region Fields

		private DataDynamics.ActiveReports.Detail detail;
		/// <summary>
		/// Its DataField is DVRID, so the caption block repeats whenever that value changes from
		/// one record to the next.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblDVRDeatil;
		private DataDynamics.ActiveReports.Label lblDVRModelName;
		private DataDynamics.ActiveReports.Label lblDVRName;
		private DataDynamics.ActiveReports.Label lblDescription;
		private DataDynamics.ActiveReports.Label lblChanelCount;
		private DataDynamics.ActiveReports.Label lblIPPort;
		private DataDynamics.ActiveReports.Label lblIPAddress;		
		private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.TextBox tbxDVRModelName;
		private DataDynamics.ActiveReports.TextBox tbxDVRName;
		private DataDynamics.ActiveReports.TextBox tbxChanelCount;
		private DataDynamics.ActiveReports.TextBox tbxIPAddress;
		private DataDynamics.ActiveReports.TextBox tbxIPPort;
		private DataDynamics.ActiveReports.TextBox tbxDescription;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		/// <summary>
		/// detail_Format reads its Text as the key for the camera subreport; it sits in
		/// groupHeader1 and is only 0.25 wide.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox tbxDVRID;
        private DataDynamics.ActiveReports.SubReport subDVRCameraReport;
		private DataDynamics.ActiveReports.TextBox tbxHDVRModelName;
		private DataDynamics.ActiveReports.TextBox tbxHDVRName;
		private DataDynamics.ActiveReports.TextBox tbxHChanelCount;
		private DataDynamics.ActiveReports.TextBox tbxHIPAddress;
		private DataDynamics.ActiveReports.TextBox tbxHIPPort;
		private DataDynamics.ActiveReports.TextBox tbxHDescription;
		#endregion FIELDS

		#region INIT COMPONENT

		public ReportDVR( string sql ) : base() 
		{
			InitializeComponent ();

            // Subscribed only after InitializeComponent, because detail is null until that call
            // creates it.
            detail.Format += new EventHandler(detail_Format);

			this.GetDataSource( sql ) ; // SQL

			//LABEL
			this.lblTitle.Tag					= "Task_SetDVRCameraReport";

			this.lblDVRModelName.Tag			= "Cmn_DVRModelName";
			this.lblDVRName.Tag					= "Cmn_DVRName";
			this.lblChanelCount.Tag				= "Cmn_ChanelCount";
			this.lblIPAddress.Tag				= "Cmn_IP";
			this.lblIPPort.Tag					= "Cmn_IpPort";
			this.lblDescription.Tag				= "Cmn_Description";
			this.lblDVRDeatil.Tag				= "Cmn_DVRDetail";

			// LABELS
			this.LabelCollection = new Label[ ]{lblTitle, 
												  lblDVRModelName
												  , lblDVRName
												  , lblChanelCount
												  , lblIPAddress
												  , lblIPPort
												  , lblDescription
												  , lblDVRDeatil
							};

			// TEXT BOX HEADER
			this.tbxHDVRModelName.Tag			= "Cmn_DVRModelName";
			this.tbxHDVRName.Tag				= "Cmn_DVRName";
			this.tbxHChanelCount.Tag			= "Cmn_ChanelCount";
			this.tbxHIPAddress.Tag				= "Cmn_IP";
			this.tbxHIPPort.Tag					= "Cmn_IpPort";
			this.tbxHDescription.Tag			= "Cmn_Description";

			this.TextBoxHeaderCollection =new TextBox[ ]{   tbxHDVRModelName
																	,tbxHDVRName
																	,tbxHChanelCount
																	,tbxHIPAddress
																	,tbxHIPPort
																	,tbxHDescription
															};
            //TEXT BOX
			this.tbxDVRModelName.Tag			= "Cmn_DVRModelName";
			this.tbxDVRName.Tag					= "Cmn_DVRName";
			this.tbxChanelCount.Tag				= "Cmn_ChanelCount";
			this.tbxIPAddress.Tag				= "Cmn_IP";
			this.tbxIPPort.Tag					= "Cmn_IpPort";
			this.tbxDescription.Tag				= "Cmn_Description";


			// There are seven entries but only six Tags above, because tbxDVRID is in the
			// collection without a Tag.
			this.TextBoxCollection =new TextBox[ ]{   tbxDVRModelName
															 ,tbxDVRName
															 ,tbxChanelCount
															 ,tbxIPAddress
															 ,tbxIPPort
															 ,tbxDescription
															 ,tbxDVRID
													};


			
			// InitializeComponent set PrintWidth to 10.75, so this passes 10.75 to the base.
			this.PrintNewWidth( this.PrintWidth );
			
			this.pageHeader.Visible				= false ;

			// 가로
			this.LandScape	= true;

		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			// Cleared first, so a row with an empty id shows no subreport instead of keeping the
			// previous row's camera report.
			subDVRCameraReport.Report			= null;
			if ( !Func.ConvStr( tbxDVRID.Text ).Equals( string.Empty ) )
			{				
				// A new subreport object is built for each detail row, keyed by the id text.
				SubDVRCamera subDVRCamera = new SubDVRCamera( this.tbxDVRID.Text );
				if ( subDVRCamera !=null)
				{
					subDVRCameraReport.Report			= subDVRCamera;
				}
	
			}

		}

		// 종료할때        
		protected  override void  Dispose( bool  disposing )
		{
			// Nothing of its own to release; disposal is left to the base class.
			base.Dispose (disposing);
		}

		#region InitializeComponent
		/// <summary>
		/// A column's caption, header and value boxes share Left and Width, so the columns line up.
		/// Model name runs from 0 for 1.1875, and name from 1.1875 for 1.6875, ending at 2.875
		/// where channel count starts. Description ends at 6.375 + 4.3125 = 10.6875, the width of
		/// the banners, rule and subreport, inside the PrintWidth of 10.75.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportDVR));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subDVRCameraReport = new DataDynamics.ActiveReports.SubReport();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.tbxHDVRModelName = new DataDynamics.ActiveReports.TextBox();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.lblDVRDeatil = new DataDynamics.ActiveReports.Label();
			this.lblDVRModelName = new DataDynamics.ActiveReports.Label();
			this.lblDVRName = new DataDynamics.ActiveReports.Label();
			this.lblDescription = new DataDynamics.ActiveReports.Label();
			this.lblChanelCount = new DataDynamics.ActiveReports.Label();
			this.lblIPPort = new DataDynamics.ActiveReports.Label();
			this.lblIPAddress = new DataDynamics.ActiveReports.Label();
			this.tbxDVRID = new DataDynamics.ActiveReports.TextBox();
			this.tbxHDVRName = new DataDynamics.ActiveReports.TextBox();
			this.tbxHChanelCount = new DataDynamics.ActiveReports.TextBox();
			this.tbxHIPAddress = new DataDynamics.ActiveReports.TextBox();
			this.tbxHIPPort = new DataDynamics.ActiveReports.TextBox();
			this.tbxHDescription = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.tbxDVRModelName = new DataDynamics.ActiveReports.TextBox();
			this.tbxDVRName = new DataDynamics.ActiveReports.TextBox();
			this.tbxChanelCount = new DataDynamics.ActiveReports.TextBox();
			this.tbxIPAddress = new DataDynamics.ActiveReports.TextBox();
			this.tbxIPPort = new DataDynamics.ActiveReports.TextBox();
			this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDVRModelName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDVRDeatil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDVRModelName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDVRName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChanelCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIPPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDVRID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDVRName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHChanelCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHIPPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDVRModelName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDVRName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxChanelCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxIPPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subDVRCameraReport});
			this.detail.Height = 0.40625F;
			this.detail.Name = "detail";
			// 
			// subDVRCameraReport
			// 
			this.subDVRCameraReport.Border.BottomColor = System.Drawing.Color.Black;
			this.subDVRCameraReport.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subDVRCameraReport.Border.LeftColor = System.Drawing.Color.Black;
			this.subDVRCameraReport.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subDVRCameraReport.Border.RightColor = System.Drawing.Color.Black;
			this.subDVRCameraReport.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subDVRCameraReport.Border.TopColor = System.Drawing.Color.Black;
			this.subDVRCameraReport.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subDVRCameraReport.CloseBorder = false;
			this.subDVRCameraReport.DataField = "DVRID";
			this.subDVRCameraReport.Height = 0.375F;
			this.subDVRCameraReport.Left = 0F;
			this.subDVRCameraReport.Name = "subDVRCameraReport";
			this.subDVRCameraReport.Report = null;
			this.subDVRCameraReport.ReportName = "subDVRCameraReport";
			this.subDVRCameraReport.Top = 0.01041667F;
			this.subDVRCameraReport.Width = 10.6875F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxHDVRModelName,
            this.label6,
            this.lblDVRDeatil,
            this.lblDVRModelName,
            this.lblDVRName,
            this.lblDescription,
            this.lblChanelCount,
            this.lblIPPort,
            this.lblIPAddress,
            this.tbxDVRID,
            this.tbxHDVRName,
            this.tbxHChanelCount,
            this.tbxHIPAddress,
            this.tbxHIPPort,
            this.tbxHDescription});
			this.groupHeader1.DataField = "DVRID";
			this.groupHeader1.Height = 0.6041667F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// tbxHDVRModelName
			// 
			this.tbxHDVRModelName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHDVRModelName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRModelName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHDVRModelName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRModelName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHDVRModelName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRModelName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHDVRModelName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRModelName.Height = 0.188F;
			this.tbxHDVRModelName.Left = 0F;
			this.tbxHDVRModelName.Name = "tbxHDVRModelName";
			this.tbxHDVRModelName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHDVRModelName.Text = "tbxHDVRModelName";
			this.tbxHDVRModelName.Top = 0.3958333F;
			this.tbxHDVRModelName.Width = 1.1875F;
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
			this.label6.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
                "t-size: 8.25pt; ";
			this.label6.Text = "";
			this.label6.Top = 0.01041667F;
			this.label6.Width = 10.6875F;
			// 
			// lblDVRDeatil
			// 
			this.lblDVRDeatil.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDVRDeatil.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRDeatil.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDVRDeatil.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRDeatil.Border.RightColor = System.Drawing.Color.Black;
			this.lblDVRDeatil.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRDeatil.Border.TopColor = System.Drawing.Color.Black;
			this.lblDVRDeatil.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRDeatil.Height = 0.1875F;
			this.lblDVRDeatil.HyperLink = null;
			this.lblDVRDeatil.Left = 0F;
			this.lblDVRDeatil.Name = "lblDVRDeatil";
			this.lblDVRDeatil.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
                "; font-size: 8.25pt; ";
			this.lblDVRDeatil.Text = "DVR 상세정보";
			this.lblDVRDeatil.Top = 0.1979167F;
			this.lblDVRDeatil.Width = 10.6875F;
			// 
			// lblDVRModelName
			// 
			this.lblDVRModelName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDVRModelName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRModelName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDVRModelName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRModelName.Border.RightColor = System.Drawing.Color.Black;
			this.lblDVRModelName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRModelName.Border.TopColor = System.Drawing.Color.Black;
			this.lblDVRModelName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRModelName.Height = 0.188F;
			this.lblDVRModelName.HyperLink = null;
			this.lblDVRModelName.Left = 0F;
			this.lblDVRModelName.Name = "lblDVRModelName";
			this.lblDVRModelName.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: top; ";
			this.lblDVRModelName.Text = "lblDVRModelName";
			this.lblDVRModelName.Top = 1.625F;
			this.lblDVRModelName.Width = 1.1875F;
			// 
			// lblDVRName
			// 
			this.lblDVRName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDVRName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDVRName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRName.Border.RightColor = System.Drawing.Color.Black;
			this.lblDVRName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRName.Border.TopColor = System.Drawing.Color.Black;
			this.lblDVRName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDVRName.Height = 0.188F;
			this.lblDVRName.HyperLink = null;
			this.lblDVRName.Left = 1.1875F;
			this.lblDVRName.Name = "lblDVRName";
			this.lblDVRName.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: top; ";
			this.lblDVRName.Text = "lblDVRName";
			this.lblDVRName.Top = 1.625F;
			this.lblDVRName.Width = 1.6875F;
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
			this.lblDescription.Height = 0.188F;
			this.lblDescription.HyperLink = null;
			this.lblDescription.Left = 6.375F;
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: top; ";
			this.lblDescription.Text = "lblDescription";
			this.lblDescription.Top = 1.625F;
			this.lblDescription.Width = 4.3125F;
			// 
			// lblChanelCount
			// 
			this.lblChanelCount.Border.BottomColor = System.Drawing.Color.Black;
			this.lblChanelCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblChanelCount.Border.LeftColor = System.Drawing.Color.Black;
			this.lblChanelCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblChanelCount.Border.RightColor = System.Drawing.Color.Black;
			this.lblChanelCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblChanelCount.Border.TopColor = System.Drawing.Color.Black;
			this.lblChanelCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblChanelCount.Height = 0.188F;
			this.lblChanelCount.HyperLink = null;
			this.lblChanelCount.Left = 2.875F;
			this.lblChanelCount.Name = "lblChanelCount";
			this.lblChanelCount.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: top; ";
			this.lblChanelCount.Text = "lblChanelCount";
			this.lblChanelCount.Top = 1.625F;
			this.lblChanelCount.Width = 0.9375F;
			// 
			// lblIPPort
			// 
			this.lblIPPort.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIPPort.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPPort.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIPPort.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPPort.Border.RightColor = System.Drawing.Color.Black;
			this.lblIPPort.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPPort.Border.TopColor = System.Drawing.Color.Black;
			this.lblIPPort.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPPort.Height = 0.188F;
			this.lblIPPort.HyperLink = null;
			this.lblIPPort.Left = 5.125F;
			this.lblIPPort.Name = "lblIPPort";
			this.lblIPPort.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: top; ";
			this.lblIPPort.Text = "lblIPPort";
			this.lblIPPort.Top = 1.625F;
			this.lblIPPort.Width = 1.25F;
			// 
			// lblIPAddress
			// 
			this.lblIPAddress.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPAddress.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPAddress.Border.RightColor = System.Drawing.Color.Black;
			this.lblIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPAddress.Border.TopColor = System.Drawing.Color.Black;
			this.lblIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIPAddress.Height = 0.188F;
			this.lblIPAddress.HyperLink = null;
			this.lblIPAddress.Left = 3.8125F;
			this.lblIPAddress.Name = "lblIPAddress";
			this.lblIPAddress.Style = "color: Black; ddo-char-set: 1; font-weight: bold; font-size: 8.25pt; vertical-alig" +
                "n: top; ";
			this.lblIPAddress.Text = "lblIPAddress";
			this.lblIPAddress.Top = 1.625F;
			this.lblIPAddress.Width = 1.3125F;
			// 
			// tbxDVRID
			// 
			this.tbxDVRID.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDVRID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRID.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDVRID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRID.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDVRID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRID.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDVRID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRID.CanGrow = false;
			this.tbxDVRID.DataField = "CategoryName";
			this.tbxDVRID.Height = 0.1875F;
			this.tbxDVRID.Left = 5.625F;
			this.tbxDVRID.Name = "tbxDVRID";
			this.tbxDVRID.Style = "ddo-char-set: 1; font-weight: normal; font-size: 9pt; vertical-align: middle; ";
			this.tbxDVRID.Text = "tbxDVRID";
			this.tbxDVRID.Top = 1.5F;
			this.tbxDVRID.Width = 0.25F;
			// 
			// tbxHDVRName
			// 
			this.tbxHDVRName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHDVRName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHDVRName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHDVRName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHDVRName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDVRName.Height = 0.188F;
			this.tbxHDVRName.Left = 1.1875F;
			this.tbxHDVRName.Name = "tbxHDVRName";
			this.tbxHDVRName.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHDVRName.Text = "tbxHDVRName";
			this.tbxHDVRName.Top = 0.3958333F;
			this.tbxHDVRName.Width = 1.6875F;
			// 
			// tbxHChanelCount
			// 
			this.tbxHChanelCount.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHChanelCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHChanelCount.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHChanelCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHChanelCount.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHChanelCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHChanelCount.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHChanelCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHChanelCount.Height = 0.188F;
			this.tbxHChanelCount.Left = 2.875F;
			this.tbxHChanelCount.Name = "tbxHChanelCount";
			this.tbxHChanelCount.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHChanelCount.Text = "tbxHChanelCount";
			this.tbxHChanelCount.Top = 0.3958333F;
			this.tbxHChanelCount.Width = 0.9375F;
			// 
			// tbxHIPAddress
			// 
			this.tbxHIPAddress.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPAddress.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPAddress.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPAddress.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPAddress.Height = 0.188F;
			this.tbxHIPAddress.Left = 3.8125F;
			this.tbxHIPAddress.Name = "tbxHIPAddress";
			this.tbxHIPAddress.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHIPAddress.Text = "tbxHIPAddress";
			this.tbxHIPAddress.Top = 0.3958333F;
			this.tbxHIPAddress.Width = 1.3125F;
			// 
			// tbxHIPPort
			// 
			this.tbxHIPPort.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHIPPort.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPPort.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHIPPort.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPPort.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHIPPort.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPPort.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHIPPort.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHIPPort.Height = 0.188F;
			this.tbxHIPPort.Left = 5.125F;
			this.tbxHIPPort.Name = "tbxHIPPort";
			this.tbxHIPPort.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHIPPort.Text = "tbxHIPPort";
			this.tbxHIPPort.Top = 0.3958333F;
			this.tbxHIPPort.Width = 1.25F;
			// 
			// tbxHDescription
			// 
			this.tbxHDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Border.RightColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Border.TopColor = System.Drawing.Color.Black;
			this.tbxHDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxHDescription.Height = 0.188F;
			this.tbxHDescription.Left = 6.375F;
			this.tbxHDescription.Name = "tbxHDescription";
			this.tbxHDescription.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxHDescription.Text = "tbxHDescription";
			this.tbxHDescription.Top = 0.3958333F;
			this.tbxHDescription.Width = 4.3125F;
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
			this.line2.Top = 0.01041667F;
			this.line2.Width = 10.6875F;
			this.line2.X1 = 0F;
			this.line2.X2 = 10.6875F;
			this.line2.Y1 = 0.01041667F;
			this.line2.Y2 = 0.01041667F;
			// 
			// tbxDVRModelName
			// 
			this.tbxDVRModelName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDVRModelName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRModelName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDVRModelName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRModelName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDVRModelName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRModelName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDVRModelName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRModelName.DataField = "CategoryName";
			this.tbxDVRModelName.Height = 0.1875F;
			this.tbxDVRModelName.Left = 0F;
			this.tbxDVRModelName.Name = "tbxDVRModelName";
			this.tbxDVRModelName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxDVRModelName.Text = "tbxDVRModelName";
			this.tbxDVRModelName.Top = 0.03125F;
			this.tbxDVRModelName.Width = 1.1875F;
			// 
			// tbxDVRName
			// 
			this.tbxDVRName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDVRName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDVRName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDVRName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDVRName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDVRName.DataField = "CategoryName";
			this.tbxDVRName.Height = 0.1875F;
			this.tbxDVRName.Left = 1.1875F;
			this.tbxDVRName.Name = "tbxDVRName";
			this.tbxDVRName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxDVRName.Text = "tbxDVRName";
			this.tbxDVRName.Top = 0.03125F;
			this.tbxDVRName.Width = 1.6875F;
			// 
			// tbxChanelCount
			// 
			this.tbxChanelCount.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxChanelCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxChanelCount.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxChanelCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxChanelCount.Border.RightColor = System.Drawing.Color.Black;
			this.tbxChanelCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxChanelCount.Border.TopColor = System.Drawing.Color.Black;
			this.tbxChanelCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxChanelCount.DataField = "CategoryName";
			this.tbxChanelCount.Height = 0.1875F;
			this.tbxChanelCount.Left = 2.875F;
			this.tbxChanelCount.Name = "tbxChanelCount";
			this.tbxChanelCount.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxChanelCount.Text = "tbxChanelCount";
			this.tbxChanelCount.Top = 0.03125F;
			this.tbxChanelCount.Width = 0.9375F;
			// 
			// tbxIPAddress
			// 
			this.tbxIPAddress.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPAddress.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPAddress.Border.RightColor = System.Drawing.Color.Black;
			this.tbxIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPAddress.Border.TopColor = System.Drawing.Color.Black;
			this.tbxIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPAddress.DataField = "CategoryName";
			this.tbxIPAddress.Height = 0.1875F;
			this.tbxIPAddress.Left = 3.8125F;
			this.tbxIPAddress.Name = "tbxIPAddress";
			this.tbxIPAddress.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxIPAddress.Text = "tbxIPAddress";
			this.tbxIPAddress.Top = 0.03125F;
			this.tbxIPAddress.Width = 1.3125F;
			// 
			// tbxIPPort
			// 
			this.tbxIPPort.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxIPPort.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPPort.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxIPPort.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPPort.Border.RightColor = System.Drawing.Color.Black;
			this.tbxIPPort.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPPort.Border.TopColor = System.Drawing.Color.Black;
			this.tbxIPPort.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxIPPort.DataField = "CategoryName";
			this.tbxIPPort.Height = 0.1875F;
			this.tbxIPPort.Left = 5.125F;
			this.tbxIPPort.Name = "tbxIPPort";
			this.tbxIPPort.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxIPPort.Text = "tbxIPPort";
			this.tbxIPPort.Top = 0.03125F;
			this.tbxIPPort.Width = 1.25F;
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
			this.tbxDescription.DataField = "CategoryName";
			this.tbxDescription.Height = 0.1875F;
			this.tbxDescription.Left = 6.375F;
			this.tbxDescription.Name = "tbxDescription";
			this.tbxDescription.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxDescription.Text = "tbxDescription";
			this.tbxDescription.Top = 0.03125F;
			this.tbxDescription.Width = 4.3125F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.15625F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line2,
            this.tbxDVRModelName,
            this.tbxDVRName,
            this.tbxChanelCount,
            this.tbxIPAddress,
            this.tbxIPPort,
            this.tbxDescription});
			this.groupHeader2.Height = 0.25F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// ReportDVR
			// 
			this.LandScape = true;
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.75F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
                    ": normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; fo" +
                    "nt-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxHDVRModelName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDVRDeatil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDVRModelName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDVRName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChanelCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIPPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDVRID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDVRName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHChanelCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHIPPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxHDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDVRModelName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDVRName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxChanelCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxIPPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion INIT
	}
}
