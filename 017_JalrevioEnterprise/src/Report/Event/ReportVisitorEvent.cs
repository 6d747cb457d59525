/*
 * Builds a landscape listing of visitor events as a report layout. A steel-blue band of bold
 * column captions sits above one detail row per record, and both share the same eleven columns.
 * The constructor first builds the layout and hides the inherited page header. It then loads data
 * from the given SQL through the base class and hands the caption and detail text boxes to the
 * base class as arrays.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Jalrevio.Enterprise.Report.Event
{
	/// <summary>
	/// Summary description for ReportVisitorEvent.
	/// </summary>
	public class ReportVisitorEvent : Jalrevio.Enterprise.Report.BaseReportDocument
	{
	    /// <summary>
	    /// Controls prefixed tbx form the detail row and those prefixed txt form the caption row;
	    /// each pair shares the same Left and Width, so a column's position must be changed in
	    /// both.
	    /// </summary>
	    private DataDynamics.ActiveReports.Detail detail = null;
		private DataDynamics.ActiveReports.TextBox tbxDate = null;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1 = null;
		private DataDynamics.ActiveReports.Shape shape1 = null;
		private DataDynamics.ActiveReports.Line line2 = null;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2 = null;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2 = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.TextBox txtTime = null;
		private DataDynamics.ActiveReports.TextBox txtBuilding = null;
		private DataDynamics.ActiveReports.TextBox txtFloor = null;
		private DataDynamics.ActiveReports.TextBox txtDoor = null;
		private DataDynamics.ActiveReports.TextBox txtReader = null;
		private DataDynamics.ActiveReports.TextBox txtVisitorName = null;
		private DataDynamics.ActiveReports.TextBox txtCompanyName = null;
		private DataDynamics.ActiveReports.TextBox txtDepartmentName = null;
		private DataDynamics.ActiveReports.TextBox txtCardNo = null;
		private DataDynamics.ActiveReports.TextBox txtEventType = null;
		private DataDynamics.ActiveReports.TextBox tbxTime = null;
		private DataDynamics.ActiveReports.TextBox tbxBuilding = null;
		private DataDynamics.ActiveReports.TextBox tbxFloor = null;
		private DataDynamics.ActiveReports.TextBox tbxDoor = null;
		private DataDynamics.ActiveReports.TextBox tbxReader = null;
		private DataDynamics.ActiveReports.TextBox tbxVisitorName = null;
		private DataDynamics.ActiveReports.TextBox tbxCompanyName = null;
		private DataDynamics.ActiveReports.TextBox tbxDepartmentName = null;
		private DataDynamics.ActiveReports.TextBox tbxCardNo = null;
		private DataDynamics.ActiveReports.TextBox tbxEventType = null;

		protected override void Dispose( bool disposing )
		{
			// Clean up any resources being used.
			base.Dispose( disposing );
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Columns run edge to edge from 0 to 10.6875 in, e.g. EventType at 8.75 + 1.9375 =
		/// 10.6875, the same width as shape1 and line2. Sections are added as groupHeader1,
		/// groupHeader2, detail, groupFooter2, groupFooter1, so the captions print above the rule
		/// line.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportVisitorEvent));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxDate = new DataDynamics.ActiveReports.TextBox();
			this.tbxTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxBuilding = new DataDynamics.ActiveReports.TextBox();
			this.tbxFloor = new DataDynamics.ActiveReports.TextBox();
			this.tbxDoor = new DataDynamics.ActiveReports.TextBox();
			this.tbxReader = new DataDynamics.ActiveReports.TextBox();
			this.tbxVisitorName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCompanyName = new DataDynamics.ActiveReports.TextBox();
			this.tbxDepartmentName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCardNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxEventType = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.txtTime = new DataDynamics.ActiveReports.TextBox();
			this.txtBuilding = new DataDynamics.ActiveReports.TextBox();
			this.txtFloor = new DataDynamics.ActiveReports.TextBox();
			this.txtDoor = new DataDynamics.ActiveReports.TextBox();
			this.txtReader = new DataDynamics.ActiveReports.TextBox();
			this.txtVisitorName = new DataDynamics.ActiveReports.TextBox();
			this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
			this.txtDepartmentName = new DataDynamics.ActiveReports.TextBox();
			this.txtCardNo = new DataDynamics.ActiveReports.TextBox();
			this.txtEventType = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBuilding)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxFloor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuilding)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFloor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDoor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVisitorName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartmentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.tbxDate,
																						  this.tbxTime,
																						  this.tbxBuilding,
																						  this.tbxFloor,
																						  this.tbxDoor,
																						  this.tbxReader,
																						  this.tbxVisitorName,
																						  this.tbxCompanyName,
																						  this.tbxDepartmentName,
																						  this.tbxCardNo,
																						  this.tbxEventType});
			this.detail.Height = 0.2291667F;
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
			this.tbxDate.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxDate.Text = "tbxDate";
			this.tbxDate.Top = 0F;
			this.tbxDate.Width = 0.75F;
			// 
			// tbxTime
			// 
			this.tbxTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxTime.Height = 0.1875F;
			this.tbxTime.Left = 0.75F;
			this.tbxTime.Name = "tbxTime";
			this.tbxTime.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxTime.Text = "tbxTime";
			this.tbxTime.Top = 0F;
			this.tbxTime.Width = 0.625F;
			// 
			// tbxBuilding
			// 
			this.tbxBuilding.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxBuilding.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxBuilding.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxBuilding.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxBuilding.Border.RightColor = System.Drawing.Color.Black;
			this.tbxBuilding.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxBuilding.Border.TopColor = System.Drawing.Color.Black;
			this.tbxBuilding.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxBuilding.Height = 0.1875F;
			this.tbxBuilding.Left = 1.375F;
			this.tbxBuilding.Name = "tbxBuilding";
			this.tbxBuilding.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxBuilding.Text = "tbxBuilding";
			this.tbxBuilding.Top = 0F;
			this.tbxBuilding.Width = 0.8125F;
			// 
			// tbxFloor
			// 
			this.tbxFloor.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxFloor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFloor.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxFloor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFloor.Border.RightColor = System.Drawing.Color.Black;
			this.tbxFloor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFloor.Border.TopColor = System.Drawing.Color.Black;
			this.tbxFloor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxFloor.Height = 0.1875F;
			this.tbxFloor.Left = 2.1875F;
			this.tbxFloor.Name = "tbxFloor";
			this.tbxFloor.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxFloor.Text = "tbxFloor";
			this.tbxFloor.Top = 0F;
			this.tbxFloor.Width = 0.5F;
			// 
			// tbxDoor
			// 
			this.tbxDoor.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDoor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDoor.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDoor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDoor.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDoor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDoor.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDoor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxDoor.Height = 0.1875F;
			this.tbxDoor.Left = 2.6875F;
			this.tbxDoor.Name = "tbxDoor";
			this.tbxDoor.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxDoor.Text = "tbxDoor";
			this.tbxDoor.Top = 0F;
			this.tbxDoor.Width = 1F;
			// 
			// tbxReader
			// 
			this.tbxReader.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReader.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReader.Border.RightColor = System.Drawing.Color.Black;
			this.tbxReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReader.Border.TopColor = System.Drawing.Color.Black;
			this.tbxReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxReader.Height = 0.1875F;
			this.tbxReader.Left = 3.6875F;
			this.tbxReader.Name = "tbxReader";
			this.tbxReader.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxReader.Text = "tbxReader";
			this.tbxReader.Top = 0F;
			this.tbxReader.Width = 1F;
			// 
			// tbxVisitorName
			// 
			this.tbxVisitorName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxVisitorName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitorName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxVisitorName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitorName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxVisitorName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitorName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxVisitorName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxVisitorName.Height = 0.1875F;
			this.tbxVisitorName.Left = 4.6875F;
			this.tbxVisitorName.Name = "tbxVisitorName";
			this.tbxVisitorName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxVisitorName.Text = "tbxVisitorName";
			this.tbxVisitorName.Top = 0F;
			this.tbxVisitorName.Width = 1F;
			// 
			// tbxCompanyName
			// 
			this.tbxCompanyName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompanyName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompanyName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompanyName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxCompanyName.Height = 0.1875F;
			this.tbxCompanyName.Left = 5.6875F;
			this.tbxCompanyName.Name = "tbxCompanyName";
			this.tbxCompanyName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxCompanyName.Text = "tbxCompanyName";
			this.tbxCompanyName.Top = 0F;
			this.tbxCompanyName.Width = 1.1875F;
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
			this.tbxDepartmentName.Left = 6.875F;
			this.tbxDepartmentName.Name = "tbxDepartmentName";
			this.tbxDepartmentName.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxDepartmentName.Text = "tbxDepartmentName";
			this.tbxDepartmentName.Top = 0F;
			this.tbxDepartmentName.Width = 1F;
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
			this.tbxCardNo.Height = 0.1875F;
			this.tbxCardNo.Left = 7.875F;
			this.tbxCardNo.Name = "tbxCardNo";
			this.tbxCardNo.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxCardNo.Text = "tbxCardNo";
			this.tbxCardNo.Top = 0F;
			this.tbxCardNo.Width = 0.875F;
			// 
			// tbxEventType
			// 
			this.tbxEventType.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEventType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventType.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEventType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventType.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEventType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventType.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEventType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.tbxEventType.Height = 0.1875F;
			this.tbxEventType.Left = 8.75F;
			this.tbxEventType.Name = "tbxEventType";
			this.tbxEventType.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
			this.tbxEventType.Text = "tbxEventType";
			this.tbxEventType.Top = 0F;
			this.tbxEventType.Width = 1.9375F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.shape1,
																							   this.txtDate,
																							   this.txtTime,
																							   this.txtBuilding,
																							   this.txtFloor,
																							   this.txtDoor,
																							   this.txtReader,
																							   this.txtVisitorName,
																							   this.txtCompanyName,
																							   this.txtDepartmentName,
																							   this.txtCardNo,
																							   this.txtEventType});
			this.groupHeader1.Height = 0.3958333F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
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
			this.shape1.Width = 10.6875F;
			// 
			// txtDate
			// 
			this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Height = 0.1875F;
			this.txtDate.Left = 0F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtDate.Text = "txtDate";
			this.txtDate.Top = 0.1875F;
			this.txtDate.Width = 0.75F;
			// 
			// txtTime
			// 
			this.txtTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTime.Height = 0.1875F;
			this.txtTime.Left = 0.75F;
			this.txtTime.Name = "txtTime";
			this.txtTime.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtTime.Text = "txtTime";
			this.txtTime.Top = 0.1875F;
			this.txtTime.Width = 0.625F;
			// 
			// txtBuilding
			// 
			this.txtBuilding.Border.BottomColor = System.Drawing.Color.Black;
			this.txtBuilding.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBuilding.Border.LeftColor = System.Drawing.Color.Black;
			this.txtBuilding.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBuilding.Border.RightColor = System.Drawing.Color.Black;
			this.txtBuilding.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBuilding.Border.TopColor = System.Drawing.Color.Black;
			this.txtBuilding.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtBuilding.Height = 0.1875F;
			this.txtBuilding.Left = 1.375F;
			this.txtBuilding.Name = "txtBuilding";
			this.txtBuilding.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtBuilding.Text = "txtBuilding";
			this.txtBuilding.Top = 0.1875F;
			this.txtBuilding.Width = 0.8125F;
			// 
			// txtFloor
			// 
			this.txtFloor.Border.BottomColor = System.Drawing.Color.Black;
			this.txtFloor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloor.Border.LeftColor = System.Drawing.Color.Black;
			this.txtFloor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloor.Border.RightColor = System.Drawing.Color.Black;
			this.txtFloor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloor.Border.TopColor = System.Drawing.Color.Black;
			this.txtFloor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloor.Height = 0.1875F;
			this.txtFloor.Left = 2.1875F;
			this.txtFloor.Name = "txtFloor";
			this.txtFloor.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtFloor.Text = "txtFloor";
			this.txtFloor.Top = 0.1875F;
			this.txtFloor.Width = 0.5F;
			// 
			// txtDoor
			// 
			this.txtDoor.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDoor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDoor.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDoor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDoor.Border.RightColor = System.Drawing.Color.Black;
			this.txtDoor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDoor.Border.TopColor = System.Drawing.Color.Black;
			this.txtDoor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDoor.Height = 0.1875F;
			this.txtDoor.Left = 2.6875F;
			this.txtDoor.Name = "txtDoor";
			this.txtDoor.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtDoor.Text = "txtDoor";
			this.txtDoor.Top = 0.1875F;
			this.txtDoor.Width = 1F;
			// 
			// txtReader
			// 
			this.txtReader.Border.BottomColor = System.Drawing.Color.Black;
			this.txtReader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReader.Border.LeftColor = System.Drawing.Color.Black;
			this.txtReader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReader.Border.RightColor = System.Drawing.Color.Black;
			this.txtReader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReader.Border.TopColor = System.Drawing.Color.Black;
			this.txtReader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReader.Height = 0.1875F;
			this.txtReader.Left = 3.6875F;
			this.txtReader.Name = "txtReader";
			this.txtReader.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtReader.Text = "txtReader";
			this.txtReader.Top = 0.1875F;
			this.txtReader.Width = 1F;
			// 
			// txtVisitorName
			// 
			this.txtVisitorName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtVisitorName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVisitorName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtVisitorName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVisitorName.Border.RightColor = System.Drawing.Color.Black;
			this.txtVisitorName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVisitorName.Border.TopColor = System.Drawing.Color.Black;
			this.txtVisitorName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVisitorName.Height = 0.1875F;
			this.txtVisitorName.Left = 4.6875F;
			this.txtVisitorName.Name = "txtVisitorName";
			this.txtVisitorName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtVisitorName.Text = "txtVisitorName";
			this.txtVisitorName.Top = 0.1875F;
			this.txtVisitorName.Width = 1F;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.RightColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Border.TopColor = System.Drawing.Color.Black;
			this.txtCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompanyName.Height = 0.1875F;
			this.txtCompanyName.Left = 5.6875F;
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtCompanyName.Text = "txtCompanyName";
			this.txtCompanyName.Top = 0.1875F;
			this.txtCompanyName.Width = 1.1875F;
			// 
			// txtDepartmentName
			// 
			this.txtDepartmentName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDepartmentName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartmentName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDepartmentName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartmentName.Border.RightColor = System.Drawing.Color.Black;
			this.txtDepartmentName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartmentName.Border.TopColor = System.Drawing.Color.Black;
			this.txtDepartmentName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDepartmentName.Height = 0.1875F;
			this.txtDepartmentName.Left = 6.875F;
			this.txtDepartmentName.Name = "txtDepartmentName";
			this.txtDepartmentName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtDepartmentName.Text = "txtDepartmentName";
			this.txtDepartmentName.Top = 0.1875F;
			this.txtDepartmentName.Width = 1F;
			// 
			// txtCardNo
			// 
			this.txtCardNo.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCardNo.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCardNo.Border.RightColor = System.Drawing.Color.Black;
			this.txtCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCardNo.Border.TopColor = System.Drawing.Color.Black;
			this.txtCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCardNo.Height = 0.1875F;
			this.txtCardNo.Left = 7.875F;
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtCardNo.Text = "txtCardNo";
			this.txtCardNo.Top = 0.1875F;
			this.txtCardNo.Width = 0.875F;
			// 
			// txtEventType
			// 
			this.txtEventType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtEventType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEventType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtEventType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEventType.Border.RightColor = System.Drawing.Color.Black;
			this.txtEventType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEventType.Border.TopColor = System.Drawing.Color.Black;
			this.txtEventType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEventType.Height = 0.1875F;
			this.txtEventType.Left = 8.75F;
			this.txtEventType.Name = "txtEventType";
			this.txtEventType.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; ";
			this.txtEventType.Text = "txtEventType";
			this.txtEventType.Top = 0.1875F;
			this.txtEventType.Width = 1.9375F;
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
			this.line2.Top = 0F;
			this.line2.Width = 10.6875F;
			this.line2.X1 = 0F;
			this.line2.X2 = 10.6875F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.15625F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.line2});
			this.groupHeader2.Height = 0.01041667F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// ReportVisitorEvent
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.72F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.ReportVisitorEvent_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.tbxDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBuilding)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxFloor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuilding)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFloor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDoor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVisitorName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public ReportVisitorEvent(string sql)
		{
			// Must run first, since every control assigned below is created here.
			InitializeComponent();
		
			//hide page header
			this.pageHeader.Visible = false;

			//Build data set

			GetDataSource( sql);
		
			lblTitle.Tag = "Task_VisitorEventReport";
			this.LabelCollection = new DataDynamics.ActiveReports.Label[] { this.lblTitle };

			// The Tag keys follow the same column order as the two arrays below.
			this.txtDate.Tag = "Cmn_Date";
			this.txtTime.Tag = "Cmn_CheckTime";
			this.txtBuilding.Tag = "Cmn_Building";
			this.txtFloor.Tag = "Cmn_Floor";
			this.txtDoor.Tag = "Cmn_Door";
			this.txtReader.Tag = "Cmn_Reader";
			this.txtVisitorName.Tag = "Cmn_VisitorName";
			this.txtCompanyName.Tag = "Cmd_VisitorCompany";
			this.txtDepartmentName.Tag = "Cmn_VisitorDep";
			this.txtCardNo.Tag = "Cmn_CardNo";
			this.txtEventType.Tag = "Cmn_EvtStatus";

			this.TextBoxLocalizeCollection = new DataDynamics.ActiveReports.TextBox[] { 
																						   this.txtDate,
																						   this.txtTime,
																						   this.txtBuilding,
																						   this.txtFloor,
																						   this.txtDoor,
																						   this.txtReader,
																						   this.txtVisitorName,
																						   this.txtCompanyName,
																						   this.txtDepartmentName,
																						   this.txtCardNo,
																						   this.txtEventType};
			// Same order as TextBoxLocalizeCollection, so index i in both arrays is the same
			// column.
			this.TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] { 
																				   this.tbxDate,
																				   this.tbxTime,
																				   this.tbxBuilding,
																				   this.tbxFloor,
																				   this.tbxDoor,
																				   this.tbxReader,
																				   this.tbxVisitorName,
																				   this.tbxCompanyName,
																				   this.tbxDepartmentName,
																				   this.tbxCardNo,
																				   this.tbxEventType};
			
			// Runs after both arrays are assigned and passes the 10.72 in PrintWidth set in
			// InitializeComponent.
			PrintNewWidth(this.PrintWidth);

            LandScape = true;
		}
		/// <summary>
		/// Attached to ReportStart in InitializeComponent; it does nothing.
		/// </summary>
		private void ReportVisitorEvent_ReportStart(object sender, System.EventArgs eArgs)
		{

		}

	}
}
