/*
 * Lays out a single-section report of one visitor record: a photo area at the left, bold caption
 * boxes paired with data boxes in three columns, and a reason row along the bottom. The
 * constructor builds the layout and hides the inherited page header. It passes the SQL text to the
 * inherited GetDataSource, assigns key strings to the caption Tags, and hands the controls to the
 * base class through typed collections.
 */
#region namespace

using System;
using System.Drawing;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;


#endregion


namespace Jalrevio.Enterprise.Report.Visitor
{
	#region ReportBadVisitor

	public class ReportBadVisitor : BaseReportDocument
	{
		#region Declare

		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.TextBox tbxEmail;
		private DataDynamics.ActiveReports.TextBox tbxCompany;
		private DataDynamics.ActiveReports.TextBox tbxDep;
		private DataDynamics.ActiveReports.SubReport subPsnPhoto;
		private DataDynamics.ActiveReports.TextBox tbxPhone;
		private DataDynamics.ActiveReports.TextBox tbxVisitName;
		/// <summary>
		/// picture1 occupies the same 1.3125-inch square at (0.125, 0.5) as subPsnPhoto, which is
		/// bound to PSNID but starts hidden.
		/// </summary>
		private DataDynamics.ActiveReports.Picture picture1;
		private DataDynamics.ActiveReports.TextBox lblVisitName;
		private DataDynamics.ActiveReports.TextBox lblEmail;
		private DataDynamics.ActiveReports.TextBox lblCompany;
		private DataDynamics.ActiveReports.TextBox lblPhone;
		private DataDynamics.ActiveReports.TextBox lblDep;
		private DataDynamics.ActiveReports.TextBox lblPos;
		private DataDynamics.ActiveReports.TextBox lblTit;
		private DataDynamics.ActiveReports.TextBox tbxPos;
		private DataDynamics.ActiveReports.TextBox tbxTit;
		private DataDynamics.ActiveReports.TextBox lblReason;
		private DataDynamics.ActiveReports.TextBox tbxReason;
		private DataDynamics.ActiveReports.TextBox lblRegDT;
		private DataDynamics.ActiveReports.TextBox lblUdtDT;
		private DataDynamics.ActiveReports.TextBox tbxRegDT;
		private DataDynamics.ActiveReports.TextBox tbxUdtDT;
		private DataDynamics.ActiveReports.TextBox tbxVSTID;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label lblAccessEventInfo;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
				
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Jalrevio.Enterprise.Report.Visitor.ReportBadVisitor));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxEmail = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompany = new DataDynamics.ActiveReports.TextBox();
			this.tbxDep = new DataDynamics.ActiveReports.TextBox();
			this.subPsnPhoto = new DataDynamics.ActiveReports.SubReport();
			this.tbxPhone = new DataDynamics.ActiveReports.TextBox();
			this.tbxVisitName = new DataDynamics.ActiveReports.TextBox();
			this.picture1 = new DataDynamics.ActiveReports.Picture();
			this.lblVisitName = new DataDynamics.ActiveReports.TextBox();
			this.lblEmail = new DataDynamics.ActiveReports.TextBox();
			this.lblCompany = new DataDynamics.ActiveReports.TextBox();
			this.lblPhone = new DataDynamics.ActiveReports.TextBox();
			this.lblDep = new DataDynamics.ActiveReports.TextBox();
			this.lblPos = new DataDynamics.ActiveReports.TextBox();
			this.lblTit = new DataDynamics.ActiveReports.TextBox();
			this.tbxPos = new DataDynamics.ActiveReports.TextBox();
			this.tbxTit = new DataDynamics.ActiveReports.TextBox();
			this.lblReason = new DataDynamics.ActiveReports.TextBox();
			this.tbxReason = new DataDynamics.ActiveReports.TextBox();
			this.lblRegDT = new DataDynamics.ActiveReports.TextBox();
			this.lblUdtDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxRegDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxUdtDT = new DataDynamics.ActiveReports.TextBox();
			this.tbxVSTID = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.shape2 = new DataDynamics.ActiveReports.Shape();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblAccessEventInfo = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVisitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUdtDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxRegDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxUdtDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccessEventInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.tbxEmail,
																						 this.tbxCompany,
																						 this.tbxDep,
																						 this.subPsnPhoto,
																						 this.tbxPhone,
																						 this.tbxVisitName,
																						 this.picture1,
																						 this.lblVisitName,
																						 this.lblEmail,
																						 this.lblCompany,
																						 this.lblPhone,
																						 this.lblDep,
																						 this.lblPos,
																						 this.lblTit,
																						 this.tbxPos,
																						 this.tbxTit,
																						 this.lblReason,
																						 this.tbxReason,
																						 this.lblRegDT,
																						 this.lblUdtDT,
																						 this.tbxRegDT,
																						 this.tbxUdtDT,
																						 this.tbxVSTID,
																						 this.line2,
																						 this.shape2,
																						 this.shape1,
																						 this.lblAccessEventInfo});
			this.detail.Height = 2.375F;
			this.detail.Name = "detail";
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
			this.tbxEmail.Left = 3F;
			this.tbxEmail.Name = "tbxEmail";
			this.tbxEmail.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxEmail.Text = null;
			this.tbxEmail.Top = 0.8125F;
			this.tbxEmail.Width = 2.625F;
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
			this.tbxCompany.Left = 3F;
			this.tbxCompany.Name = "tbxCompany";
			this.tbxCompany.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxCompany.Text = null;
			this.tbxCompany.Top = 1.0625F;
			this.tbxCompany.Width = 2.625F;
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
			this.tbxDep.Left = 8F;
			this.tbxDep.Name = "tbxDep";
			this.tbxDep.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxDep.Text = null;
			this.tbxDep.Top = 0.8125F;
			this.tbxDep.Width = 2.625F;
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
			this.subPsnPhoto.Left = 0.125F;
			this.subPsnPhoto.Name = "subPsnPhoto";
			this.subPsnPhoto.Report = null;
			this.subPsnPhoto.ReportName = "subReport2";
			this.subPsnPhoto.Top = 0.5F;
			this.subPsnPhoto.Visible = false;
			this.subPsnPhoto.Width = 1.3125F;
			// 
			// tbxPhone
			// 
			this.tbxPhone.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxPhone.Height = 0.1875F;
			this.tbxPhone.Left = 8F;
			this.tbxPhone.Name = "tbxPhone";
			this.tbxPhone.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxPhone.Text = null;
			this.tbxPhone.Top = 0.5625F;
			this.tbxPhone.Width = 2.625F;
			// 
			// tbxVisitName
			// 
			this.tbxVisitName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVisitName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitName.Height = 0.1875F;
			this.tbxVisitName.Left = 3F;
			this.tbxVisitName.Name = "tbxVisitName";
			this.tbxVisitName.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxVisitName.Text = null;
			this.tbxVisitName.Top = 0.5625F;
			this.tbxVisitName.Width = 2.625F;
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
			this.picture1.Left = 0.125F;
			this.picture1.LineWeight = 0F;
			this.picture1.Name = "picture1";
			this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picture1.Top = 0.5F;
			this.picture1.Width = 1.3125F;
			// 
			// lblVisitName
			// 
			this.lblVisitName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVisitName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVisitName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitName.Border.RightColor = System.Drawing.Color.Black;
			this.lblVisitName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitName.Border.TopColor = System.Drawing.Color.Black;
			this.lblVisitName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVisitName.Height = 0.1875F;
			this.lblVisitName.Left = 1.5F;
			this.lblVisitName.Name = "lblVisitName";
			this.lblVisitName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblVisitName.Text = "lblVisitName";
			this.lblVisitName.Top = 0.5625F;
			this.lblVisitName.Width = 1.375F;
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
			this.lblEmail.Left = 1.5F;
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblEmail.Text = "lblEmail";
			this.lblEmail.Top = 0.8125F;
			this.lblEmail.Width = 1.375F;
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
			this.lblCompany.Left = 1.5F;
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblCompany.Text = "lblCompany";
			this.lblCompany.Top = 1.0625F;
			this.lblCompany.Width = 1.375F;
			// 
			// lblPhone
			// 
			this.lblPhone.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhone.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhone.Border.RightColor = System.Drawing.Color.Black;
			this.lblPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhone.Border.TopColor = System.Drawing.Color.Black;
			this.lblPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPhone.Height = 0.1875F;
			this.lblPhone.Left = 6F;
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblPhone.Text = "lblPhone";
			this.lblPhone.Top = 0.5625F;
			this.lblPhone.Width = 1.625F;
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
			this.lblDep.Left = 6F;
			this.lblDep.Name = "lblDep";
			this.lblDep.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblDep.Text = "lblDep";
			this.lblDep.Top = 0.8125F;
			this.lblDep.Width = 1.625F;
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
			this.lblPos.Left = 1.5F;
			this.lblPos.Name = "lblPos";
			this.lblPos.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblPos.Text = "lblPos";
			this.lblPos.Top = 1.3125F;
			this.lblPos.Width = 1.375F;
			// 
			// lblTit
			// 
			this.lblTit.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTit.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTit.Border.RightColor = System.Drawing.Color.Black;
			this.lblTit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTit.Border.TopColor = System.Drawing.Color.Black;
			this.lblTit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTit.Height = 0.1875F;
			this.lblTit.Left = 6F;
			this.lblTit.Name = "lblTit";
			this.lblTit.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblTit.Text = "lblTit";
			this.lblTit.Top = 1.0625F;
			this.lblTit.Width = 1.625F;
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
			this.tbxPos.Left = 3F;
			this.tbxPos.Name = "tbxPos";
			this.tbxPos.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxPos.Text = null;
			this.tbxPos.Top = 1.3125F;
			this.tbxPos.Width = 2.625F;
			// 
			// tbxTit
			// 
			this.tbxTit.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTit.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTit.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTit.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTit.Height = 0.1875F;
			this.tbxTit.Left = 8F;
			this.tbxTit.Name = "tbxTit";
			this.tbxTit.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxTit.Text = null;
			this.tbxTit.Top = 1.0625F;
			this.tbxTit.Width = 2.625F;
			// 
			// lblReason
			// 
			this.lblReason.Border.BottomColor = System.Drawing.Color.Black;
			this.lblReason.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReason.Border.LeftColor = System.Drawing.Color.Black;
			this.lblReason.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReason.Border.RightColor = System.Drawing.Color.Black;
			this.lblReason.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReason.Border.TopColor = System.Drawing.Color.Black;
			this.lblReason.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReason.Height = 0.1875F;
			this.lblReason.Left = 0.125F;
			this.lblReason.Name = "lblReason";
			this.lblReason.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblReason.Text = "lblReason";
			this.lblReason.Top = 1.875F;
			this.lblReason.Width = 1.375F;
			// 
			// tbxReason
			// 
			this.tbxReason.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxReason.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReason.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxReason.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReason.Border.RightColor = System.Drawing.Color.Black;
			this.tbxReason.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReason.Border.TopColor = System.Drawing.Color.Black;
			this.tbxReason.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReason.Height = 0.375F;
			this.tbxReason.Left = 1.5625F;
			this.tbxReason.Name = "tbxReason";
			this.tbxReason.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxReason.Text = null;
			this.tbxReason.Top = 1.875F;
			this.tbxReason.Width = 9.0625F;
			// 
			// lblRegDT
			// 
			this.lblRegDT.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRegDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegDT.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRegDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegDT.Border.RightColor = System.Drawing.Color.Black;
			this.lblRegDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegDT.Border.TopColor = System.Drawing.Color.Black;
			this.lblRegDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegDT.Height = 0.1875F;
			this.lblRegDT.Left = 1.5F;
			this.lblRegDT.Name = "lblRegDT";
			this.lblRegDT.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblRegDT.Text = "lblRegDT";
			this.lblRegDT.Top = 1.5625F;
			this.lblRegDT.Width = 1.375F;
			// 
			// lblUdtDT
			// 
			this.lblUdtDT.Border.BottomColor = System.Drawing.Color.Black;
			this.lblUdtDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUdtDT.Border.LeftColor = System.Drawing.Color.Black;
			this.lblUdtDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUdtDT.Border.RightColor = System.Drawing.Color.Black;
			this.lblUdtDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUdtDT.Border.TopColor = System.Drawing.Color.Black;
			this.lblUdtDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUdtDT.Height = 0.1875F;
			this.lblUdtDT.Left = 6F;
			this.lblUdtDT.Name = "lblUdtDT";
			this.lblUdtDT.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; vertical-align: middle; ";
			this.lblUdtDT.Text = "lblUdtDT";
			this.lblUdtDT.Top = 1.3125F;
			this.lblUdtDT.Width = 1.625F;
			// 
			// tbxRegDT
			// 
			this.tbxRegDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxRegDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxRegDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxRegDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxRegDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxRegDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxRegDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxRegDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxRegDT.Height = 0.1875F;
			this.tbxRegDT.Left = 3F;
			this.tbxRegDT.Name = "tbxRegDT";
			this.tbxRegDT.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxRegDT.Text = null;
			this.tbxRegDT.Top = 1.5625F;
			this.tbxRegDT.Width = 2.625F;
			// 
			// tbxUdtDT
			// 
			this.tbxUdtDT.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxUdtDT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUdtDT.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxUdtDT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUdtDT.Border.RightColor = System.Drawing.Color.Black;
			this.tbxUdtDT.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUdtDT.Border.TopColor = System.Drawing.Color.Black;
			this.tbxUdtDT.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxUdtDT.Height = 0.1875F;
			this.tbxUdtDT.Left = 8F;
			this.tbxUdtDT.Name = "tbxUdtDT";
			this.tbxUdtDT.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxUdtDT.Text = null;
			this.tbxUdtDT.Top = 1.3125F;
			this.tbxUdtDT.Width = 2.625F;
			// 
			// tbxVSTID
			// 
			this.tbxVSTID.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVSTID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVSTID.Height = 0.375F;
			this.tbxVSTID.Left = 2.625F;
			this.tbxVSTID.Name = "tbxVSTID";
			this.tbxVSTID.Style = "ddo-char-set: 0; font-size: 9pt; vertical-align: middle; ";
			this.tbxVSTID.Text = "tbxVSTID";
			this.tbxVSTID.Top = 2.625F;
			this.tbxVSTID.Width = 1.25F;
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
			this.line2.Top = 0.3958333F;
			this.line2.Width = 10.875F;
			this.line2.X1 = 0F;
			this.line2.X2 = 10.875F;
			this.line2.Y1 = 0.3958333F;
			this.line2.Y2 = 0.3958333F;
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
			this.shape2.Height = 0.1875F;
			this.shape2.Left = 0F;
			this.shape2.LineColor = System.Drawing.Color.Transparent;
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = 9.999999F;
			this.shape2.Top = 0.1875F;
			this.shape2.Width = 10.875F;
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.SteelBlue;
			this.shape1.Border.BottomColor = System.Drawing.Color.Black;
			this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.LeftColor = System.Drawing.Color.Black;
			this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.RightColor = System.Drawing.Color.Black;
			this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.TopColor = System.Drawing.Color.Black;
			this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Height = 0.1875F;
			this.shape1.Left = 0F;
			this.shape1.LineColor = System.Drawing.Color.Transparent;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = 9.999999F;
			this.shape1.Top = 0F;
			this.shape1.Width = 10.875F;
			// 
			// lblAccessEventInfo
			// 
			this.lblAccessEventInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAccessEventInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessEventInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAccessEventInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessEventInfo.Border.RightColor = System.Drawing.Color.Black;
			this.lblAccessEventInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessEventInfo.Border.TopColor = System.Drawing.Color.Black;
			this.lblAccessEventInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccessEventInfo.Height = 0.1875F;
			this.lblAccessEventInfo.HyperLink = null;
			this.lblAccessEventInfo.Left = 0F;
			this.lblAccessEventInfo.Name = "lblAccessEventInfo";
			this.lblAccessEventInfo.Style = "color: Black; ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25" +
				"pt; vertical-align: middle; ";
			this.lblAccessEventInfo.Text = "기본정보";
			this.lblAccessEventInfo.Top = 0.1875F;
			this.lblAccessEventInfo.Width = 10.875F;
			// 
			// ReportBadVisitor
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.889F;
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
				"ont-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
				"e: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVisitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUdtDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxRegDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxUdtDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVSTID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccessEventInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
				
		#endregion
		
		#region Field
		
		private string _History						= String.Empty;
		
		#endregion		

		#region 생성자 ReportBadVisitor(string sql)
		public ReportBadVisitor(string sql)
		{
            InitializeComponent();

			pageHeader.Visible	= false;

			// The raw sql string is passed through unchanged.
			GetDataSource(sql);

			// Each Tag holds a key string; the tagged controls reach the base class through
			// LabelCollection and TextBoxLocalizeCollection below.
			lblTitle.Tag			= "Cmn_BadVisitorHistory";
			lblAccessEventInfo.Tag	= "Cmn_PoorRegInfo";		//= "기본정보";

			LabelCollection			= new DataDynamics.ActiveReports.Label[] 
				{
					lblTitle, lblAccessEventInfo
				};

			lblCompany.Tag			= "Cmn_CompanyName";	//= "회     사";
			lblDep.Tag				= "Cmn_DepartmentName";	//= "부     서";
			lblEmail.Tag			= "Cmn_Email";	//= "E - MAIL";
			lblPhone.Tag			= "Cmn_PhoneMobile";	//= "핸 드 폰";
			lblPos.Tag				= "Cmn_PositionName";	//= "직위구분";
			lblTit.Tag				= "Cmn_TitleName";	//= "직책구분";
			lblVisitName.Tag		= "Cmn_VisitorName";	//= "방문자명";


			lblRegDT.Tag			= "Cmn_RegisterDate";	//= "등록일시";
			lblUdtDT.Tag			= "Cmn_LastUpdateDate";	//= "수정일시";
			lblReason.Tag				= "Cmn_Reason";	//= "사유";


			// These caption controls are TextBox instances, not Label, so they go here rather than
			// into LabelCollection; all ten have Tags set above.
			TextBoxLocalizeCollection	= new DataDynamics.ActiveReports.TextBox[] 
				{
					lblCompany, lblDep, lblEmail, lblPhone, lblPos, lblTit, lblVisitName, lblRegDT, lblUdtDT, lblReason					
				};
				
			// tbxVSTID is listed with the data boxes even though it has no Tag.
			TextBoxCollection		= new DataDynamics.ActiveReports.TextBox[] 
				{
					tbxVisitName, tbxPhone, tbxEmail, tbxCompany, tbxDep, tbxTit, tbxPos, tbxVSTID, tbxRegDT, tbxUdtDT, tbxReason
				};
			
			PictureCollection		= new DataDynamics.ActiveReports.Picture[] 
				{
					picture1
				};

			// This has to run after InitializeComponent, which sets PrintWidth to 10.889.
			PrintNewWidth(this.PrintWidth);

            // The layout only fits the paper's long side: a 0.6 left margin plus 10.889 gives
            // 11.489 inches, under the 11.69 height but over the 8.27 width.
            LandScape = true;
		}
		#endregion
	}
	
	#endregion
}
