/*
 * Lays out and binds a detail-only mustering sub-report for one area. The constructor builds the
 * designer layout first, hides the base page header, header flag and title, then fills DataSource
 * by running SetOutAreaDAL.SelMustering for the given area. It then registers the text boxes in
 * TextBoxCollection and calls PrintNewWidth. MasterReport is false, so the report is built to sit
 * inside another report.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Enterprise.Operation.Area;

namespace Jalrevio.Enterprise.Report.Mustering
{
	/// <summary>
	/// MusteringSubReport에 대한 요약 설명입니다.
	/// </summary>
	public class MusteringSubReport : BaseReportDocument
	{
		/// <summary>
		/// The only section added to the report; every text box below sits in it.
		/// </summary>
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.TextBox tbxAreaID;
		private DataDynamics.ActiveReports.TextBox tbxPsnId;
		private DataDynamics.ActiveReports.TextBox tbxCmpId;
		private DataDynamics.ActiveReports.TextBox tbxDoorId;
		private DataDynamics.ActiveReports.TextBox tbxBlfId;
		private DataDynamics.ActiveReports.TextBox tbxDeviceIdx;
		private DataDynamics.ActiveReports.TextBox tbxPsnNo;
		private DataDynamics.ActiveReports.TextBox tbxPsnName;
		private DataDynamics.ActiveReports.TextBox tbxCardNo;
		private DataDynamics.ActiveReports.TextBox tbxPhone;
		private DataDynamics.ActiveReports.TextBox tbxCmpName;
		private DataDynamics.ActiveReports.TextBox tbxAreaName;
		private DataDynamics.ActiveReports.TextBox tbxDoorName;
		private DataDynamics.ActiveReports.TextBox tbxBlfName;
		private DataDynamics.ActiveReports.TextBox tbxReaderName;
		private DataDynamics.ActiveReports.TextBox tbxEventTime;
		private DataDynamics.ActiveReports.TextBox tbxReaderId;

		public MusteringSubReport(SetAreaDM areaData)
		{
			// Must run first: the fields are null until it creates them.
			InitializeComponent();

			this.pageHeader.Visible = false;
			base.HeaderVisible = false;
			this.lblTitle.Visible = false;
			// The query runs once, here, for this area's data.
			this.DataSource = new SetOutAreaDAL().SelMustering(areaData);
			this.TextBoxCollection = new TextBox[]
			{
				this.tbxPsnId, this.tbxPsnNo, this.tbxPsnName, this.tbxCardNo, this.tbxPhone,this.tbxCmpId,this.tbxCmpName,
				this.tbxAreaID,this.tbxAreaName,this.tbxDoorId,this.tbxDoorName,this.tbxBlfId,this.tbxBlfName,
				this.tbxReaderId,this.tbxReaderName,this.tbxEventTime,this.tbxDeviceIdx,
			};

			// Runs last, with the designer's 10.764 print width.
			this.PrintNewWidth(this.PrintWidth);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MusteringSubReport));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.tbxPsnId = new DataDynamics.ActiveReports.TextBox();
			this.tbxAreaID = new DataDynamics.ActiveReports.TextBox();
			this.tbxCmpId = new DataDynamics.ActiveReports.TextBox();
			this.tbxDoorId = new DataDynamics.ActiveReports.TextBox();
			this.tbxBlfId = new DataDynamics.ActiveReports.TextBox();
			this.tbxDeviceIdx = new DataDynamics.ActiveReports.TextBox();
			this.tbxPsnNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxPsnName = new DataDynamics.ActiveReports.TextBox();
			this.tbxCardNo = new DataDynamics.ActiveReports.TextBox();
			this.tbxPhone = new DataDynamics.ActiveReports.TextBox();
			this.tbxCmpName = new DataDynamics.ActiveReports.TextBox();
			this.tbxAreaName = new DataDynamics.ActiveReports.TextBox();
			this.tbxDoorName = new DataDynamics.ActiveReports.TextBox();
			this.tbxBlfName = new DataDynamics.ActiveReports.TextBox();
			this.tbxReaderName = new DataDynamics.ActiveReports.TextBox();
			this.tbxEventTime = new DataDynamics.ActiveReports.TextBox();
			this.tbxReaderId = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAreaID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoorId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBlfId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDeviceIdx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoorName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBlfName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReaderName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReaderId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxPsnId,
            this.tbxAreaID,
            this.tbxCmpId,
            this.tbxDoorId,
            this.tbxBlfId,
            this.tbxDeviceIdx,
            this.tbxPsnNo,
            this.tbxPsnName,
            this.tbxCardNo,
            this.tbxPhone,
            this.tbxCmpName,
            this.tbxAreaName,
            this.tbxDoorName,
            this.tbxBlfName,
            this.tbxReaderName,
            this.tbxEventTime,
            this.tbxReaderId});
			this.detail.Height = 0.1979167F;
			this.detail.Name = "detail";
			// 
			// tbxPsnId
			// 
			this.tbxPsnId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPsnId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnId.Height = 0.1875F;
			this.tbxPsnId.Left = 1.5F;
			this.tbxPsnId.Name = "tbxPsnId";
			this.tbxPsnId.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxPsnId.Text = "tbxPsnId";
			this.tbxPsnId.Top = 0.625F;
			this.tbxPsnId.Width = 0.75F;
			// 
			// tbxAreaID
			// 
			this.tbxAreaID.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxAreaID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaID.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxAreaID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaID.Border.RightColor = System.Drawing.Color.Black;
			this.tbxAreaID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaID.Border.TopColor = System.Drawing.Color.Black;
			this.tbxAreaID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaID.Height = 0.1875F;
			this.tbxAreaID.Left = 0.3125F;
			this.tbxAreaID.Name = "tbxAreaID";
			this.tbxAreaID.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxAreaID.Text = "tbxAreaID";
			this.tbxAreaID.Top = 0.6875F;
			this.tbxAreaID.Width = 0.875F;
			// 
			// tbxCmpId
			// 
			this.tbxCmpId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCmpId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpId.Height = 0.1875F;
			this.tbxCmpId.Left = 2.5F;
			this.tbxCmpId.Name = "tbxCmpId";
			this.tbxCmpId.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxCmpId.Text = "tbxCmpId";
			this.tbxCmpId.Top = 0.5625F;
			this.tbxCmpId.Width = 0.6875F;
			// 
			// tbxDoorId
			// 
			this.tbxDoorId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDoorId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDoorId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDoorId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDoorId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorId.Height = 0.1875F;
			this.tbxDoorId.Left = 3.9375F;
			this.tbxDoorId.Name = "tbxDoorId";
			this.tbxDoorId.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxDoorId.Text = "tbxDoorId";
			this.tbxDoorId.Top = 0.625F;
			this.tbxDoorId.Width = 0.6875F;
			// 
			// tbxBlfId
			// 
			this.tbxBlfId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxBlfId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxBlfId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxBlfId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxBlfId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfId.Height = 0.1875F;
			this.tbxBlfId.Left = 5F;
			this.tbxBlfId.Name = "tbxBlfId";
			this.tbxBlfId.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxBlfId.Text = "tbxBlfId";
			this.tbxBlfId.Top = 0.5625F;
			this.tbxBlfId.Width = 0.6875F;
			// 
			// tbxDeviceIdx
			// 
			this.tbxDeviceIdx.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDeviceIdx.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDeviceIdx.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDeviceIdx.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDeviceIdx.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDeviceIdx.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDeviceIdx.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDeviceIdx.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDeviceIdx.Height = 0.1875F;
			this.tbxDeviceIdx.Left = 0.1875F;
			this.tbxDeviceIdx.Name = "tbxDeviceIdx";
			this.tbxDeviceIdx.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxDeviceIdx.Text = "tbxDeviceIdx";
			this.tbxDeviceIdx.Top = 1F;
			this.tbxDeviceIdx.Width = 0.6875F;
			// 
			// tbxPsnNo
			// 
			this.tbxPsnNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPsnNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnNo.Height = 0.1875F;
			this.tbxPsnNo.Left = 0.1875F;
			this.tbxPsnNo.Name = "tbxPsnNo";
			this.tbxPsnNo.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxPsnNo.Text = "tbxPsnNo";
			this.tbxPsnNo.Top = 0F;
			this.tbxPsnNo.Width = 0.9375F;
			// 
			// tbxPsnName
			// 
			this.tbxPsnName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPsnName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPsnName.Height = 0.1875F;
			this.tbxPsnName.Left = 1.125F;
			this.tbxPsnName.Name = "tbxPsnName";
			this.tbxPsnName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxPsnName.Text = "tbxPsnName";
			this.tbxPsnName.Top = 0F;
			this.tbxPsnName.Width = 1.1875F;
			// 
			// tbxCardNo
			// 
			this.tbxCardNo.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCardNo.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCardNo.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCardNo.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCardNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCardNo.Height = 0.1875F;
			this.tbxCardNo.Left = 2.3125F;
			this.tbxCardNo.Name = "tbxCardNo";
			this.tbxCardNo.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxCardNo.Text = "tbxCardNo";
			this.tbxCardNo.Top = 0F;
			this.tbxCardNo.Width = 1.125F;
			// 
			// tbxPhone
			// 
			this.tbxPhone.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPhone.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPhone.Border.RightColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPhone.Border.TopColor = System.Drawing.Color.Black;
			this.tbxPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxPhone.Height = 0.1875F;
			this.tbxPhone.Left = 3.4375F;
			this.tbxPhone.Name = "tbxPhone";
			this.tbxPhone.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxPhone.Text = "tbxPhone";
			this.tbxPhone.Top = 0F;
			this.tbxPhone.Width = 1.125F;
			// 
			// tbxCmpName
			// 
			this.tbxCmpName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxCmpName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxCmpName.Height = 0.1875F;
			this.tbxCmpName.Left = 4.5625F;
			this.tbxCmpName.Name = "tbxCmpName";
			this.tbxCmpName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxCmpName.Text = "tbxCmpName";
			this.tbxCmpName.Top = 0F;
			this.tbxCmpName.Width = 1.125F;
			// 
			// tbxAreaName
			// 
			this.tbxAreaName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxAreaName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxAreaName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxAreaName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxAreaName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxAreaName.Height = 0.1875F;
			this.tbxAreaName.Left = 5.625F;
			this.tbxAreaName.Name = "tbxAreaName";
			this.tbxAreaName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxAreaName.Text = "tbxAreaName";
			this.tbxAreaName.Top = 0.5F;
			this.tbxAreaName.Width = 1.0625F;
			// 
			// tbxDoorName
			// 
			this.tbxDoorName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxDoorName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxDoorName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxDoorName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxDoorName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxDoorName.Height = 0.1875F;
			this.tbxDoorName.Left = 5.6875F;
			this.tbxDoorName.Name = "tbxDoorName";
			this.tbxDoorName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxDoorName.Text = "tbxDoorName";
			this.tbxDoorName.Top = 0F;
			this.tbxDoorName.Width = 1.0625F;
			// 
			// tbxBlfName
			// 
			this.tbxBlfName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxBlfName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxBlfName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxBlfName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxBlfName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxBlfName.Height = 0.1875F;
			this.tbxBlfName.Left = 6.75F;
			this.tbxBlfName.Name = "tbxBlfName";
			this.tbxBlfName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxBlfName.Text = "tbxBlfName";
			this.tbxBlfName.Top = 0F;
			this.tbxBlfName.Width = 1.125F;
			// 
			// tbxReaderName
			// 
			this.tbxReaderName.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxReaderName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderName.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxReaderName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderName.Border.RightColor = System.Drawing.Color.Black;
			this.tbxReaderName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderName.Border.TopColor = System.Drawing.Color.Black;
			this.tbxReaderName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderName.Height = 0.1875F;
			this.tbxReaderName.Left = 7.875F;
			this.tbxReaderName.Name = "tbxReaderName";
			this.tbxReaderName.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxReaderName.Text = "tbxReaderName";
			this.tbxReaderName.Top = 0F;
			this.tbxReaderName.Width = 1.0625F;
			// 
			// tbxEventTime
			// 
			this.tbxEventTime.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxEventTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxEventTime.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxEventTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxEventTime.Border.RightColor = System.Drawing.Color.Black;
			this.tbxEventTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxEventTime.Border.TopColor = System.Drawing.Color.Black;
			this.tbxEventTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxEventTime.Height = 0.1875F;
			this.tbxEventTime.Left = 8.9375F;
			this.tbxEventTime.Name = "tbxEventTime";
			this.tbxEventTime.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; vertical-align: top; ";
			this.tbxEventTime.Text = "tbxEventTime";
			this.tbxEventTime.Top = 0F;
			this.tbxEventTime.Width = 1.8125F;
			// 
			// tbxReaderId
			// 
			this.tbxReaderId.Border.BottomColor = System.Drawing.Color.Black;
			this.tbxReaderId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderId.Border.LeftColor = System.Drawing.Color.Black;
			this.tbxReaderId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderId.Border.RightColor = System.Drawing.Color.Black;
			this.tbxReaderId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderId.Border.TopColor = System.Drawing.Color.Black;
			this.tbxReaderId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.tbxReaderId.Height = 0.1875F;
			this.tbxReaderId.Left = 0F;
			this.tbxReaderId.Name = "tbxReaderId";
			this.tbxReaderId.Style = "font-weight: bold; font-size: 8.25pt; ";
			this.tbxReaderId.Text = "tbxReaderId";
			this.tbxReaderId.Top = 0.4375F;
			this.tbxReaderId.Width = 0.6875F;
			// 
			// MusteringSubReport
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 10.764F;
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
						"nt-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAreaID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoorId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBlfId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDeviceIdx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPsnName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAreaName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDoorName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBlfName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReaderName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEventTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxReaderId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
