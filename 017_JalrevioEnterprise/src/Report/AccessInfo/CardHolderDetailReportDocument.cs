/*
 * Prints one detail block per card holder from a main SQL query, with a list of cards and a
 * user-field block nested under each holder. The constructor stores four SQL strings and builds
 * the layout. InitializeForFirst then loads the main query through the base class and registers
 * the labels, text boxes and picture with it. Rows are grouped on PSNID. Each time a detail block
 * is formatted, detail_Format reads the holder's PSNID from the hidden tbxPsnId box, adds it as a
 * filter to the card and user-field SQL, and attaches newly built sub-reports to the two
 * placeholder controls.
 */
namespace Jalrevio.Enterprise.Report.AccessInfo
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Text;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	using Jalrevio.Functions;
	
	public class CardHolderDetailReportDocument  : BaseReportDocument
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;

		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblEmpNo;
		private DataDynamics.ActiveReports.SubReport subPsnCard;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		/// <summary>
		/// Hidden box in groupHeader1; its value is the only per-holder input that detail_Format
		/// uses to filter both sub-reports.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox tbxPsnId;
		private DataDynamics.ActiveReports.Label lblEmployeeInfo;
		private DataDynamics.ActiveReports.Label lblEmpName;
		private DataDynamics.ActiveReports.Label lblCompany;
		private DataDynamics.ActiveReports.Label lblDep;
		private DataDynamics.ActiveReports.Label lblPos;
		private DataDynamics.ActiveReports.Label lblTlt;
		private DataDynamics.ActiveReports.Label lblGender;
		private DataDynamics.ActiveReports.TextBox tbxEmpNo;
		private DataDynamics.ActiveReports.TextBox tbxEmpName;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxDep;
		private DataDynamics.ActiveReports.TextBox tbxPos;
		private DataDynamics.ActiveReports.TextBox tbxTlt;
		private DataDynamics.ActiveReports.Label lblJumin;
		private DataDynamics.ActiveReports.Label lblNational;
		private DataDynamics.ActiveReports.Label lblVehicle;
		private DataDynamics.ActiveReports.Label lblDriveLicense;
		private DataDynamics.ActiveReports.Label lblVehicleType;
		private DataDynamics.ActiveReports.SubReport subPsnPhoto;
		private DataDynamics.ActiveReports.TextBox tbxGender;
		private DataDynamics.ActiveReports.TextBox tbxJumin;
		private DataDynamics.ActiveReports.TextBox tbxNational;
		private DataDynamics.ActiveReports.TextBox tbxVehicle;
		private DataDynamics.ActiveReports.TextBox tbxDriveLicense;
		private DataDynamics.ActiveReports.TextBox tbxVehicleType;
		private DataDynamics.ActiveReports.Label lblPhoneHome;
		private DataDynamics.ActiveReports.TextBox tbxPhoneHome;
		private DataDynamics.ActiveReports.Label lblPhoneOffice;
		private DataDynamics.ActiveReports.Label lblPhoneMobile;
		private DataDynamics.ActiveReports.Label lblEmail;
		private DataDynamics.ActiveReports.TextBox tbxPhoneOffice;
		private DataDynamics.ActiveReports.TextBox tbxPhoneMobile;
		private DataDynamics.ActiveReports.TextBox tbxEmail;
		/// <summary>
		/// Replaced on every detail_Format call; holds the card sub-report for the block currently
		/// being formatted.
		/// </summary>
		private CHDetailCardReportDocument _chDetailCardSubReport = null;

		private DataDynamics.ActiveReports.Picture picture1;
		private DataDynamics.ActiveReports.SubReport subUserField;

		private CHDetailUserFieldReportDocument _chDetailUserFieldUsbReport = null;

		/// <summary>
		/// SQL kept from the constructor. The main query is loaded once, while the card and
		/// user-field queries are base fragments that detail_Format extends for each holder; the
		/// photo query is stored but not read in this class.
		/// </summary>
		private string _sqlchMain = null;
		private string _sqlchSubCard = null;
		private string _sqlchSubPhoto = null;
		private string _sqlchSubUserField = null;

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// groupHeader1 breaks on PSNID and stays hidden while still carrying tbxPsnId. The detail
		/// section is kept together and lays fields out in label/value column pairs. subPsnCard and
		/// subUserField are 0.0625-inch placeholders with no Report until detail_Format fills them.
		/// picture1 sits exactly over the hidden subPsnPhoto.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CardHolderDetailReportDocument));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subPsnCard = new DataDynamics.ActiveReports.SubReport();
			this.subUserField = new DataDynamics.ActiveReports.SubReport();
			this.tbxVehicleType = new DataDynamics.ActiveReports.TextBox();
			this.tbxDriveLicense = new DataDynamics.ActiveReports.TextBox();
			this.lblEmpName = new DataDynamics.ActiveReports.Label();
			this.lblCompany = new DataDynamics.ActiveReports.Label();
			this.lblDep = new DataDynamics.ActiveReports.Label();
			this.lblPos = new DataDynamics.ActiveReports.Label();
			this.lblTlt = new DataDynamics.ActiveReports.Label();
			this.tbxEmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxDep = new DataDynamics.ActiveReports.TextBox();
			this.tbxPos = new DataDynamics.ActiveReports.TextBox();
			this.tbxTlt = new DataDynamics.ActiveReports.TextBox();
			this.lblJumin = new DataDynamics.ActiveReports.Label();
			this.lblVehicle = new DataDynamics.ActiveReports.Label();
			this.lblDriveLicense = new DataDynamics.ActiveReports.Label();
			this.lblVehicleType = new DataDynamics.ActiveReports.Label();
			this.tbxJumin = new DataDynamics.ActiveReports.TextBox();
			this.tbxNational = new DataDynamics.ActiveReports.TextBox();
			this.tbxVehicle = new DataDynamics.ActiveReports.TextBox();
			this.lblNational = new DataDynamics.ActiveReports.Label();
			this.lblPhoneOffice = new DataDynamics.ActiveReports.Label();
			this.lblPhoneMobile = new DataDynamics.ActiveReports.Label();
			this.lblEmail = new DataDynamics.ActiveReports.Label();
			this.tbxPhoneOffice = new DataDynamics.ActiveReports.TextBox();
			this.tbxPhoneMobile = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmail = new DataDynamics.ActiveReports.TextBox();
			this.subPsnPhoto = new DataDynamics.ActiveReports.SubReport();
			this.lblEmpNo = new DataDynamics.ActiveReports.Label();
			this.lblGender = new DataDynamics.ActiveReports.Label();
			this.tbxGender = new DataDynamics.ActiveReports.TextBox();
			this.tbxEmpNo = new DataDynamics.ActiveReports.TextBox();
			this.lblPhoneHome = new DataDynamics.ActiveReports.Label();
			this.tbxPhoneHome = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.lblEmployeeInfo = new DataDynamics.ActiveReports.Label();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.tbxPsnId = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.picture1 = new DataDynamics.ActiveReports.Picture();
			((System.ComponentModel.ISupportInitialize)(this.tbxVehicleType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDriveLicense)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblJumin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVehicle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDriveLicense)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVehicleType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxJumin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxNational)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVehicle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNational)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhoneOffice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhoneMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneOffice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhoneHome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneHome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmployeeInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.subPsnCard,
																						 this.subUserField,
																						 this.tbxVehicleType,
																						 this.tbxDriveLicense,
																						 this.lblEmpName,
																						 this.lblCompany,
																						 this.lblDep,
																						 this.lblPos,
																						 this.lblTlt,
																						 this.tbxEmpName,
																						 this.tbxCompany,
																						 this.tbxDep,
																						 this.tbxPos,
																						 this.tbxTlt,
																						 this.lblJumin,
																						 this.lblVehicle,
																						 this.lblDriveLicense,
																						 this.lblVehicleType,
																						 this.tbxJumin,
																						 this.tbxNational,
																						 this.tbxVehicle,
																						 this.lblNational,
																						 this.lblPhoneOffice,
																						 this.lblPhoneMobile,
																						 this.lblEmail,
																						 this.tbxPhoneOffice,
																						 this.tbxPhoneMobile,
																						 this.tbxEmail,
																						 this.subPsnPhoto,
																						 this.lblEmpNo,
																						 this.lblGender,
																						 this.tbxGender,
																						 this.tbxEmpNo,
																						 this.lblPhoneHome,
																						 this.tbxPhoneHome,
																						 this.label1,
																						 this.label2,
																						 this.lblEmployeeInfo,
																						 this.picture1});
			this.detail.Height = 2.072917F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// subPsnCard
			// 
			this.subPsnCard.Border.BottomColor = System.Drawing.Color.Black;
			this.subPsnCard.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnCard.Border.LeftColor = System.Drawing.Color.Black;
			this.subPsnCard.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnCard.Border.RightColor = System.Drawing.Color.Black;
			this.subPsnCard.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnCard.Border.TopColor = System.Drawing.Color.Black;
			this.subPsnCard.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnCard.CloseBorder = false;
			this.subPsnCard.Height = 0.0625F;
			this.subPsnCard.Left = 0F;
			this.subPsnCard.Name = "subPsnCard";
			this.subPsnCard.Report = null;
			this.subPsnCard.ReportName = "subReport1";
			this.subPsnCard.Top = 1.8125F;
			this.subPsnCard.Width = 10.8125F;
			// 
			// subUserField
			// 
			this.subUserField.Border.BottomColor = System.Drawing.Color.Black;
			this.subUserField.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subUserField.Border.LeftColor = System.Drawing.Color.Black;
			this.subUserField.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subUserField.Border.RightColor = System.Drawing.Color.Black;
			this.subUserField.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subUserField.Border.TopColor = System.Drawing.Color.Black;
			this.subUserField.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subUserField.CloseBorder = false;
			this.subUserField.Height = 0.0625F;
			this.subUserField.Left = 0F;
			this.subUserField.Name = "subUserField";
			this.subUserField.Report = null;
			this.subUserField.ReportName = "subReport1";
			this.subUserField.Top = 1.9375F;
			this.subUserField.Width = 10.8125F;
			// 
			// tbxVehicleType
			// 
			this.tbxVehicleType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVehicleType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicleType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVehicleType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicleType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVehicleType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicleType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVehicleType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicleType.Height = 0.1875F;
			this.tbxVehicleType.Left = 5.75F;
			this.tbxVehicleType.Name = "tbxVehicleType";
			this.tbxVehicleType.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxVehicleType.Text = "tbxVehicleType";
			this.tbxVehicleType.Top = 1.625F;
			this.tbxVehicleType.Width = 1.625F;
			// 
			// tbxDriveLicense
			// 
			this.tbxDriveLicense.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDriveLicense.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDriveLicense.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDriveLicense.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDriveLicense.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDriveLicense.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDriveLicense.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDriveLicense.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDriveLicense.Height = 0.1875F;
			this.tbxDriveLicense.Left = 5.75F;
			this.tbxDriveLicense.Name = "tbxDriveLicense";
			this.tbxDriveLicense.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxDriveLicense.Text = "tbxDriveLicense";
			this.tbxDriveLicense.Top = 1.375F;
			this.tbxDriveLicense.Width = 1.625F;
			// 
			// lblEmpName
			// 
			this.lblEmpName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Border.RightColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Border.TopColor = System.Drawing.Color.Black;
			this.lblEmpName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpName.Height = 0.1875F;
			this.lblEmpName.HyperLink = null;
			this.lblEmpName.Left = 1.4375F;
			this.lblEmpName.Name = "lblEmpName";
			this.lblEmpName.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblEmpName.Text = "lblEmpName";
			this.lblEmpName.Top = 0.6041667F;
			this.lblEmpName.Width = 1.1875F;
			// 
			// lblCompany
			// 
			this.lblCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.RightColor = System.Drawing.Color.Black;
			this.lblCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Border.TopColor = System.Drawing.Color.Black;
			this.lblCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompany.Height = 0.1875F;
			this.lblCompany.HyperLink = null;
			this.lblCompany.Left = 1.4375F;
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblCompany.Text = "lblCompany";
			this.lblCompany.Top = 0.875F;
			this.lblCompany.Width = 1.1875F;
			// 
			// lblDep
			// 
			this.lblDep.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.RightColor = System.Drawing.Color.Black;
			this.lblDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Border.TopColor = System.Drawing.Color.Black;
			this.lblDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDep.Height = 0.1875F;
			this.lblDep.HyperLink = null;
			this.lblDep.Left = 1.4375F;
			this.lblDep.Name = "lblDep";
			this.lblDep.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblDep.Text = "lblDep";
			this.lblDep.Top = 1.125F;
			this.lblDep.Width = 1.1875F;
			// 
			// lblPos
			// 
			this.lblPos.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPos.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPos.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Border.RightColor = System.Drawing.Color.Black;
			this.lblPos.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Border.TopColor = System.Drawing.Color.Black;
			this.lblPos.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPos.Height = 0.1875F;
			this.lblPos.HyperLink = null;
			this.lblPos.Left = 1.4375F;
			this.lblPos.Name = "lblPos";
			this.lblPos.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblPos.Text = "lblPos";
			this.lblPos.Top = 1.375F;
			this.lblPos.Width = 1.1875F;
			// 
			// lblTlt
			// 
			this.lblTlt.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTlt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTlt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Border.RightColor = System.Drawing.Color.Black;
			this.lblTlt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Border.TopColor = System.Drawing.Color.Black;
			this.lblTlt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTlt.Height = 0.1875F;
			this.lblTlt.HyperLink = null;
			this.lblTlt.Left = 1.4375F;
			this.lblTlt.Name = "lblTlt";
			this.lblTlt.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblTlt.Text = "lblTlt";
			this.lblTlt.Top = 1.625F;
			this.lblTlt.Width = 1.1875F;
			// 
			// tbxEmpName
			// 
			this.tbxEmpName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmpName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpName.Height = 0.1875F;
			this.tbxEmpName.Left = 2.6875F;
			this.tbxEmpName.Name = "tbxEmpName";
			this.tbxEmpName.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxEmpName.Text = "tbxEmpName";
			this.tbxEmpName.Top = 0.625F;
			this.tbxEmpName.Width = 1.375F;
			// 
			// tbxCompany
			// 
			this.tbxCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompany.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompany.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompany.Height = 0.1875F;
			this.tbxCompany.Left = 2.6875F;
			this.tbxCompany.Name = "tbxCompany";
			this.tbxCompany.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxCompany.Text = "tbxCompany";
			this.tbxCompany.Top = 0.875F;
			this.tbxCompany.Width = 1.375F;
			// 
			// tbxDep
			// 
			this.tbxDep.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDep.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDep.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDep.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDep.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDep.Height = 0.1875F;
			this.tbxDep.Left = 2.6875F;
			this.tbxDep.Name = "tbxDep";
			this.tbxDep.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxDep.Text = "tbxDep";
			this.tbxDep.Top = 1.125F;
			this.tbxDep.Width = 1.375F;
			// 
			// tbxPos
			// 
			this.tbxPos.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPos.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPos.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPos.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPos.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPos.Height = 0.1875F;
			this.tbxPos.Left = 2.6875F;
			this.tbxPos.Name = "tbxPos";
			this.tbxPos.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxPos.Text = "tbxPos";
			this.tbxPos.Top = 1.375F;
			this.tbxPos.Width = 1.375F;
			// 
			// tbxTlt
			// 
			this.tbxTlt.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTlt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTlt.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTlt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTlt.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTlt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTlt.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTlt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTlt.Height = 0.1875F;
			this.tbxTlt.Left = 2.6875F;
			this.tbxTlt.Name = "tbxTlt";
			this.tbxTlt.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxTlt.Text = "tbxTlt";
			this.tbxTlt.Top = 1.625F;
			this.tbxTlt.Width = 1.375F;
			// 
			// lblJumin
			// 
			this.lblJumin.Border.BottomColor = System.Drawing.Color.Black;
			this.lblJumin.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblJumin.Border.LeftColor = System.Drawing.Color.Black;
			this.lblJumin.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblJumin.Border.RightColor = System.Drawing.Color.Black;
			this.lblJumin.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblJumin.Border.TopColor = System.Drawing.Color.Black;
			this.lblJumin.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblJumin.Height = 0.1875F;
			this.lblJumin.HyperLink = null;
			this.lblJumin.Left = 4.25F;
			this.lblJumin.Name = "lblJumin";
			this.lblJumin.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblJumin.Text = "lblJumin";
			this.lblJumin.Top = 0.625F;
			this.lblJumin.Width = 1.4375F;
			// 
			// lblVehicle
			// 
			this.lblVehicle.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVehicle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicle.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVehicle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicle.Border.RightColor = System.Drawing.Color.Black;
			this.lblVehicle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicle.Border.TopColor = System.Drawing.Color.Black;
			this.lblVehicle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicle.Height = 0.1875F;
			this.lblVehicle.HyperLink = null;
			this.lblVehicle.Left = 4.25F;
			this.lblVehicle.Name = "lblVehicle";
			this.lblVehicle.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblVehicle.Text = "lblVehicle";
			this.lblVehicle.Top = 1.125F;
			this.lblVehicle.Width = 1.4375F;
			// 
			// lblDriveLicense
			// 
			this.lblDriveLicense.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDriveLicense.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriveLicense.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDriveLicense.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriveLicense.Border.RightColor = System.Drawing.Color.Black;
			this.lblDriveLicense.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriveLicense.Border.TopColor = System.Drawing.Color.Black;
			this.lblDriveLicense.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDriveLicense.Height = 0.1875F;
			this.lblDriveLicense.HyperLink = null;
			this.lblDriveLicense.Left = 4.25F;
			this.lblDriveLicense.Name = "lblDriveLicense";
			this.lblDriveLicense.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblDriveLicense.Text = "lblDriveLicense";
			this.lblDriveLicense.Top = 1.375F;
			this.lblDriveLicense.Width = 1.4375F;
			// 
			// lblVehicleType
			// 
			this.lblVehicleType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVehicleType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicleType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVehicleType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicleType.Border.RightColor = System.Drawing.Color.Black;
			this.lblVehicleType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicleType.Border.TopColor = System.Drawing.Color.Black;
			this.lblVehicleType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVehicleType.Height = 0.1875F;
			this.lblVehicleType.HyperLink = null;
			this.lblVehicleType.Left = 4.25F;
			this.lblVehicleType.Name = "lblVehicleType";
			this.lblVehicleType.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblVehicleType.Text = "lblVehicleType";
			this.lblVehicleType.Top = 1.625F;
			this.lblVehicleType.Width = 1.4375F;
			// 
			// tbxJumin
			// 
			this.tbxJumin.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxJumin.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxJumin.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxJumin.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxJumin.Border.RightColor = System.Drawing.Color.Black;
			this.tbxJumin.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxJumin.Border.TopColor = System.Drawing.Color.Black;
			this.tbxJumin.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxJumin.Height = 0.1875F;
			this.tbxJumin.Left = 5.75F;
			this.tbxJumin.Name = "tbxJumin";
			this.tbxJumin.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxJumin.Text = "tbxJumin";
			this.tbxJumin.Top = 0.625F;
			this.tbxJumin.Width = 1.625F;
			// 
			// tbxNational
			// 
			this.tbxNational.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxNational.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxNational.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxNational.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxNational.Border.RightColor = System.Drawing.Color.Black;
			this.tbxNational.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxNational.Border.TopColor = System.Drawing.Color.Black;
			this.tbxNational.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxNational.Height = 0.1875F;
			this.tbxNational.Left = 5.75F;
			this.tbxNational.Name = "tbxNational";
			this.tbxNational.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxNational.Text = "tbxNational";
			this.tbxNational.Top = 0.875F;
			this.tbxNational.Width = 1.625F;
			// 
			// tbxVehicle
			// 
			this.tbxVehicle.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVehicle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicle.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVehicle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicle.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVehicle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicle.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVehicle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVehicle.Height = 0.1875F;
			this.tbxVehicle.Left = 5.75F;
			this.tbxVehicle.Name = "tbxVehicle";
			this.tbxVehicle.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxVehicle.Text = "tbxVehicle";
			this.tbxVehicle.Top = 1.125F;
			this.tbxVehicle.Width = 1.625F;
			// 
			// lblNational
			// 
			this.lblNational.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNational.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNational.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNational.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNational.Border.RightColor = System.Drawing.Color.Black;
			this.lblNational.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNational.Border.TopColor = System.Drawing.Color.Black;
			this.lblNational.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNational.Height = 0.1875F;
			this.lblNational.HyperLink = null;
			this.lblNational.Left = 4.25F;
			this.lblNational.Name = "lblNational";
			this.lblNational.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblNational.Text = "lblNational";
			this.lblNational.Top = 0.875F;
			this.lblNational.Width = 1.4375F;
			// 
			// lblPhoneOffice
			// 
			this.lblPhoneOffice.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPhoneOffice.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneOffice.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPhoneOffice.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneOffice.Border.RightColor = System.Drawing.Color.Black;
			this.lblPhoneOffice.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneOffice.Border.TopColor = System.Drawing.Color.Black;
			this.lblPhoneOffice.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneOffice.Height = 0.1875F;
			this.lblPhoneOffice.HyperLink = null;
			this.lblPhoneOffice.Left = 7.5F;
			this.lblPhoneOffice.Name = "lblPhoneOffice";
			this.lblPhoneOffice.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblPhoneOffice.Text = "lblPhoneOffice";
			this.lblPhoneOffice.Top = 0.875F;
			this.lblPhoneOffice.Width = 1.3125F;
			// 
			// lblPhoneMobile
			// 
			this.lblPhoneMobile.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPhoneMobile.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneMobile.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPhoneMobile.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneMobile.Border.RightColor = System.Drawing.Color.Black;
			this.lblPhoneMobile.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneMobile.Border.TopColor = System.Drawing.Color.Black;
			this.lblPhoneMobile.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneMobile.Height = 0.1875F;
			this.lblPhoneMobile.HyperLink = null;
			this.lblPhoneMobile.Left = 7.5F;
			this.lblPhoneMobile.Name = "lblPhoneMobile";
			this.lblPhoneMobile.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblPhoneMobile.Text = "lblPhoneMobile";
			this.lblPhoneMobile.Top = 0.375F;
			this.lblPhoneMobile.Width = 1.3125F;
			// 
			// lblEmail
			// 
			this.lblEmail.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmail.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmail.Border.RightColor = System.Drawing.Color.Black;
			this.lblEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmail.Border.TopColor = System.Drawing.Color.Black;
			this.lblEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmail.Height = 0.1875F;
			this.lblEmail.HyperLink = null;
			this.lblEmail.Left = 7.5F;
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblEmail.Text = "lblEmail";
			this.lblEmail.Top = 1.125F;
			this.lblEmail.Width = 1.3125F;
			// 
			// tbxPhoneOffice
			// 
			this.tbxPhoneOffice.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPhoneOffice.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneOffice.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPhoneOffice.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneOffice.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPhoneOffice.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneOffice.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPhoneOffice.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneOffice.Height = 0.1875F;
			this.tbxPhoneOffice.Left = 8.875F;
			this.tbxPhoneOffice.Name = "tbxPhoneOffice";
			this.tbxPhoneOffice.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxPhoneOffice.Text = "tbxPhoneOffice";
			this.tbxPhoneOffice.Top = 0.875F;
			this.tbxPhoneOffice.Width = 1.5F;
			// 
			// tbxPhoneMobile
			// 
			this.tbxPhoneMobile.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPhoneMobile.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneMobile.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPhoneMobile.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneMobile.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPhoneMobile.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneMobile.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPhoneMobile.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneMobile.Height = 0.1875F;
			this.tbxPhoneMobile.Left = 8.875F;
			this.tbxPhoneMobile.Name = "tbxPhoneMobile";
			this.tbxPhoneMobile.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxPhoneMobile.Text = "tbxPhoneMobile";
			this.tbxPhoneMobile.Top = 0.375F;
			this.tbxPhoneMobile.Width = 1.5F;
			// 
			// tbxEmail
			// 
			this.tbxEmail.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmail.Height = 0.1875F;
			this.tbxEmail.Left = 8.875F;
			this.tbxEmail.Name = "tbxEmail";
			this.tbxEmail.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxEmail.Text = "tbxEmail";
			this.tbxEmail.Top = 1.125F;
			this.tbxEmail.Width = 1.5F;
			// 
			// subPsnPhoto
			// 
			this.subPsnPhoto.Border.BottomColor = System.Drawing.Color.Black;
			this.subPsnPhoto.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnPhoto.Border.LeftColor = System.Drawing.Color.Black;
			this.subPsnPhoto.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnPhoto.Border.RightColor = System.Drawing.Color.Black;
			this.subPsnPhoto.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnPhoto.Border.TopColor = System.Drawing.Color.Black;
			this.subPsnPhoto.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPsnPhoto.CanGrow = false;
			this.subPsnPhoto.CloseBorder = false;
			this.subPsnPhoto.DataField = "PSNID";
			this.subPsnPhoto.Height = 1.3125F;
			this.subPsnPhoto.Left = 0.0625F;
			this.subPsnPhoto.Name = "subPsnPhoto";
			this.subPsnPhoto.Report = null;
			this.subPsnPhoto.ReportName = "subReport2";
			this.subPsnPhoto.Top = 0.4375F;
			this.subPsnPhoto.Visible = false;
			this.subPsnPhoto.Width = 1.3125F;
			// 
			// lblEmpNo
			// 
			this.lblEmpNo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Border.RightColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Border.TopColor = System.Drawing.Color.Black;
			this.lblEmpNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmpNo.Height = 0.1875F;
			this.lblEmpNo.HyperLink = null;
			this.lblEmpNo.Left = 1.4375F;
			this.lblEmpNo.Name = "lblEmpNo";
			this.lblEmpNo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblEmpNo.Text = "lblEmpNo";
			this.lblEmpNo.Top = 0.375F;
			this.lblEmpNo.Width = 1.1875F;
			// 
			// lblGender
			// 
			this.lblGender.Border.BottomColor = System.Drawing.Color.Black;
			this.lblGender.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGender.Border.LeftColor = System.Drawing.Color.Black;
			this.lblGender.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGender.Border.RightColor = System.Drawing.Color.Black;
			this.lblGender.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGender.Border.TopColor = System.Drawing.Color.Black;
			this.lblGender.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGender.Height = 0.1875F;
			this.lblGender.HyperLink = null;
			this.lblGender.Left = 4.25F;
			this.lblGender.Name = "lblGender";
			this.lblGender.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblGender.Text = "lblGender";
			this.lblGender.Top = 0.375F;
			this.lblGender.Width = 1.4375F;
			// 
			// tbxGender
			// 
			this.tbxGender.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxGender.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGender.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxGender.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGender.Border.RightColor = System.Drawing.Color.Black;
			this.tbxGender.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGender.Border.TopColor = System.Drawing.Color.Black;
			this.tbxGender.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxGender.Height = 0.1875F;
			this.tbxGender.Left = 5.75F;
			this.tbxGender.Name = "tbxGender";
			this.tbxGender.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxGender.Text = "tbxGender";
			this.tbxGender.Top = 0.375F;
			this.tbxGender.Width = 1.625F;
			// 
			// tbxEmpNo
			// 
			this.tbxEmpNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEmpNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEmpNo.Height = 0.1875F;
			this.tbxEmpNo.Left = 2.6875F;
			this.tbxEmpNo.Name = "tbxEmpNo";
			this.tbxEmpNo.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxEmpNo.Text = "tbxEmpNo";
			this.tbxEmpNo.Top = 0.375F;
			this.tbxEmpNo.Width = 1.375F;
			// 
			// lblPhoneHome
			// 
			this.lblPhoneHome.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPhoneHome.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneHome.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPhoneHome.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneHome.Border.RightColor = System.Drawing.Color.Black;
			this.lblPhoneHome.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneHome.Border.TopColor = System.Drawing.Color.Black;
			this.lblPhoneHome.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhoneHome.Height = 0.1875F;
			this.lblPhoneHome.HyperLink = null;
			this.lblPhoneHome.Left = 7.5F;
			this.lblPhoneHome.Name = "lblPhoneHome";
			this.lblPhoneHome.Style = "color: Black; ddo-char-set: 0; font-weight: bold; font-size: 9pt; vertical-align: " +
				"middle; ";
			this.lblPhoneHome.Text = "lblPhoneHome";
			this.lblPhoneHome.Top = 0.625F;
			this.lblPhoneHome.Width = 1.3125F;
			// 
			// tbxPhoneHome
			// 
			this.tbxPhoneHome.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPhoneHome.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneHome.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPhoneHome.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneHome.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPhoneHome.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneHome.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPhoneHome.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhoneHome.Height = 0.1875F;
			this.tbxPhoneHome.Left = 8.875F;
			this.tbxPhoneHome.Name = "tbxPhoneHome";
			this.tbxPhoneHome.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxPhoneHome.Text = "tbxPhoneHome";
			this.tbxPhoneHome.Top = 0.625F;
			this.tbxPhoneHome.Width = 1.5F;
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
			this.label1.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fon" +
				"t-size: 8.25pt; ";
			this.label1.Text = "";
			this.label1.Top = 0F;
			this.label1.Width = 10.8125F;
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
			this.label2.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
				"; font-size: 8.25pt; ";
			this.label2.Text = "";
			this.label2.Top = 0.1875F;
			this.label2.Width = 10.8125F;
			// 
			// lblEmployeeInfo
			// 
			this.lblEmployeeInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblEmployeeInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblEmployeeInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblEmployeeInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblEmployeeInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblEmployeeInfo.Height = 0.1875F;
			this.lblEmployeeInfo.HyperLink = null;
			this.lblEmployeeInfo.Left = 0F;
			this.lblEmployeeInfo.Name = "lblEmployeeInfo";
			this.lblEmployeeInfo.Style = "font-weight: bold; font-size: 9pt; ";
			this.lblEmployeeInfo.Text = "lblEmployeeInfo";
			this.lblEmployeeInfo.Top = 0.1875F;
			this.lblEmployeeInfo.Width = 2.5F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.tbxPsnId});
			this.groupHeader1.DataField = "PSNID";
			this.groupHeader1.Height = 0.03125F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Visible = false;
			// 
			// tbxPsnId
			// 
			this.tbxPsnId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPsnId.Height = 0.1875F;
			this.tbxPsnId.Left = 0F;
			this.tbxPsnId.Name = "tbxPsnId";
			this.tbxPsnId.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxPsnId.Text = "tbxPsnId";
			this.tbxPsnId.Top = 0F;
			this.tbxPsnId.Width = 1.25F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.01041667F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// picture1
			// 
			this.picture1.Border.BottomColor = System.Drawing.Color.Black;
			this.picture1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picture1.Border.LeftColor = System.Drawing.Color.Black;
			this.picture1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picture1.Border.RightColor = System.Drawing.Color.Black;
			this.picture1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picture1.Border.TopColor = System.Drawing.Color.Black;
			this.picture1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picture1.Height = 1.3125F;
			this.picture1.Image = null;
			this.picture1.ImageData = null;
			this.picture1.Left = 0.0625F;
			this.picture1.LineWeight = 0F;
			this.picture1.Name = "picture1";
			this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picture1.Top = 0.4375F;
			this.picture1.Width = 1.3125F;
			// 
			// CardHolderDetailReportDocument
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.8125F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
				"l; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
				"talic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxVehicleType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDriveLicense)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblJumin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVehicle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDriveLicense)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVehicleType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxJumin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxNational)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVehicle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNational)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhoneOffice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhoneMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneOffice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhoneHome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneHome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmployeeInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public CardHolderDetailReportDocument(string sqlMain, string sqlsubCard, string sqlsubPhoto, string sqlsubUserField)
		{
			InitializeComponent();
			
			this.detail.Format += new EventHandler(this.detail_Format);

			_sqlchMain      = sqlMain;   
			_sqlchSubCard   = sqlsubCard;
			_sqlchSubPhoto  = sqlsubPhoto;
			_sqlchSubUserField = sqlsubUserField;

			// Must run after the SQL fields are set, because it passes _sqlchMain to
			// GetDataSource.
			InitializeForFirst();
		}

		public void InitializeForFirst()
		{
			tbxPsnId.Visible = false;
			// pageHeader and lblTitle are not declared here; they come from BaseReportDocument.
			pageHeader.Visible = false;
			GetDataSource(_sqlchMain);

			// Each Tag holds a key string rather than display text; the same labels are then
			// handed to the base class through LabelCollection.
			this.lblTitle.Tag = "Cmn_CardHolderReportDetail";

			this.lblEmployeeInfo.Tag = "Cmn_CardHolderBasicInfo";

			this.lblEmpNo.Tag = "Cmn_EmployeeNumber";

			this.lblEmpName.Tag = "Cmn_EmployeeName";

			this.lblCompany.Tag = "Cmn_Company";

			this.lblDep.Tag = "Cmn_Department";

			this.lblPos.Tag = "Cmn_Position";

			this.lblTlt.Tag = "Cmn_Title";

			this.lblGender.Tag = "Cmn_Gender";

			this.lblJumin.Tag = "Cmn_JuminNo";

			this.lblVehicle.Tag = "Cmn_PlateNumber";

			this.lblDriveLicense.Tag = "Cmn_DriverLicense";

			this.lblVehicleType.Tag = "Cmn_VehicleType";

			this.lblNational.Tag = "Cmn_Nationality";

			this.lblPhoneHome.Tag = "Cmn_PhoneHome";

			this.lblPhoneOffice.Tag = "Cmn_PhoneOffice";

			this.lblPhoneMobile.Tag = "Cmn_PhoneMobile";

			this.lblEmail.Tag = "Cmn_Email";//이메일

			LabelCollection = new DataDynamics.ActiveReports.Label[] {lblTitle,
																		 lblEmployeeInfo,
																		 lblEmpNo,
																		 lblEmpName,
																		 lblCompany,
																		 lblDep,
																		 lblPos,
																		 lblTlt,
																		 lblGender,
																		 lblJumin,
																		 lblNational,
																		 lblVehicle,
																		 lblDriveLicense,
																		 lblVehicleType,
			 															 lblPhoneHome,
                                                                         lblPhoneOffice,
                                                                         lblPhoneMobile,
																		 lblEmail
																	 };
			
			TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] {tbxPsnId,
																			 tbxEmpNo,
																			 tbxEmpName,
																			 tbxCompany,
																			 tbxDep,
																			 tbxPos,
																			 tbxTlt,
																			 tbxGender,
																			 tbxJumin,
																			 tbxNational,
																			 tbxVehicle,
																			 tbxDriveLicense,
																			 tbxVehicleType,
																			 tbxPhoneHome,
																			 tbxPhoneOffice,
																			 tbxPhoneMobile,
																			 tbxEmail
																		 };


			PictureCollection = new DataDynamics.ActiveReports.Picture[]{picture1};

			// Passes the designer print width of 10.8125 inches.
			PrintNewWidth(PrintWidth);
			// PrintWidth is 10.8125 while PaperWidth is 8.27, so the report only fits in landscape.
			LandScape = true;
		}

		/// <summary>
		/// Runs for each detail block. Because groupHeader1 breaks on PSNID, tbxPsnId holds the
		/// current holder's id at this point.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			StringBuilder sbSub1 = new StringBuilder();
			StringBuilder sbSubUserField = new StringBuilder();

			sbSub1.Append(_sqlchSubCard);
			// The card SQL must already end inside a WHERE clause, since this filter starts with
			// AND. If Func.ConvInt yields 42, this adds " AND CH.PSNID = '42'".
			sbSub1.AppendFormat(" AND CH.PSNID = '{0}'", Func.ConvInt(tbxPsnId.Value));

			// The user-field SQL must leave a derived table open. The PSNID filter, a GROUP BY on
			// B.PSNID and the closing ") AS TBL" are appended here, so the caller's text supplies
			// the opening parenthesis and the outer select.
			sbSubUserField.Append(_sqlchSubUserField);
			sbSubUserField.AppendFormat(" AND B.PSNID = '{0}'", Func.ConvInt(tbxPsnId.Value));
			sbSubUserField.Append(" GROUP BY B.PSNID ");
			sbSubUserField.Append(" ) AS TBL ");

			// New sub-report objects are built for every block, so each holder's cards come from a
			// query filtered on that holder's own PSNID rather than the previous holder's.
			_chDetailCardSubReport = new CHDetailCardReportDocument(sbSub1.ToString());
			_chDetailCardSubReport.LandScape = true;

			_chDetailUserFieldUsbReport = new CHDetailUserFieldReportDocument(sbSubUserField.ToString());
			_chDetailUserFieldUsbReport.LandScape = true;
			
			if(_chDetailCardSubReport != null)
			{
				this.subPsnCard.Report = _chDetailCardSubReport;
			}
			if(_chDetailUserFieldUsbReport != null)
			{
				this.subUserField.Report = _chDetailUserFieldUsbReport;
			}
	
		}
	}
}
