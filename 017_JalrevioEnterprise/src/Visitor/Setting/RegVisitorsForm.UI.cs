/*
 * Lays out and styles controls for the visitor registration form: column spans, positions, sizes
 * and default values, plus the grid tables on the detail and biometric tab pages.
 */
#region 사용되는 네임 스페이스 선언

using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Enterprise.Common;
using Image = System.Drawing.Image;

#endregion


namespace Jalrevio.Enterprise.Visitor.Setting
{
	public partial class RegVisitorsForm : BaseForms.BaseChildAuthActionExplorableForm, IMessageFilter, IRegReaderOwner
	{
		#region InitializeComponents
		/// <summary>
		/// Every control field is dereferenced here, so all of them must already be created before
		/// this runs; the twelve Appearance objects are used only by dgridVisitorAccount.
		/// </summary>
		private void InitializeComponentPart4()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.dgridCardInfo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.dgridCardInfo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.dgridCardInfo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.dgridCardInfo.Location = new System.Drawing.Point(880, 355);
			this.dgridCardInfo.Name = "dgridCardInfo";
			this.dgridCardInfo.Size = new System.Drawing.Size(106, 20);
			this.dgridCardInfo.TabIndex = 164;
			this.dgridCardInfo.Text = "ultraGrid1";
			this.dgridCardInfo.Visible = false;	
			// 
			// ttlCardAvailable
			// 
			this.ttlCardAvailable.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel16.SetColumnSpan(this.ttlCardAvailable, 3);
			this.ttlCardAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlCardAvailable.Location = new System.Drawing.Point(3, 134);
			this.ttlCardAvailable.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
			this.ttlCardAvailable.Name = "ttlCardAvailable";
			this.ttlCardAvailable.Size = new System.Drawing.Size(550, 26);
			this.ttlCardAvailable.TabIndex = 96;
			this.ttlCardAvailable.Text = "ttlCardAvailable";
			// 
			// ttlVisitPlan
			// 
			this.ttlVisitPlan.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel16.SetColumnSpan(this.ttlVisitPlan, 3);
			this.ttlVisitPlan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlVisitPlan.Location = new System.Drawing.Point(3, 262);
			this.ttlVisitPlan.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
			this.ttlVisitPlan.Name = "ttlVisitPlan";
			this.ttlVisitPlan.Size = new System.Drawing.Size(550, 26);
			this.ttlVisitPlan.TabIndex = 168;
			this.ttlVisitPlan.Text = "ttlVisitPlan";
			// 
			// ultraLabel16
			// 
			this.ultraLabel16.Location = new System.Drawing.Point(395, 355);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(1, 19);
			this.ultraLabel16.TabIndex = 151;
			// 
			// lblPscDT
			// 
			this.lblPscDT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPscDT.Location = new System.Drawing.Point(3, 163);
			this.lblPscDT.Name = "lblPscDT";
			this.lblPscDT.Size = new System.Drawing.Size(216, 26);
			this.lblPscDT.TabIndex = 99;
			this.lblPscDT.Text = "lblPscDT";
			// 
			// lblPscStartDate
			// 
			this.lblPscStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPscStartDate.Location = new System.Drawing.Point(3, 195);
			this.lblPscStartDate.Name = "lblPscStartDate";
			this.lblPscStartDate.Size = new System.Drawing.Size(216, 26);
			this.lblPscStartDate.TabIndex = 99;
			this.lblPscStartDate.Text = "lblPscStartDate";
			// 
			// chkPscDT
			// 
			this.chkPscDT.Checked = true;
			this.chkPscDT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPscDT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkPscDT.Location = new System.Drawing.Point(232, 163);
			this.chkPscDT.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.chkPscDT.Name = "chkPscDT";
			this.chkPscDT.Size = new System.Drawing.Size(157, 26);
			this.chkPscDT.TabIndex = 145;
			// 
			// dtePscStartDate
			// 
			this.dtePscStartDate.DateTime = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
			this.dtePscStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtePscStartDate.Location = new System.Drawing.Point(225, 195);
			this.dtePscStartDate.Name = "dtePscStartDate";
			this.dtePscStartDate.Size = new System.Drawing.Size(164, 23);
			this.dtePscStartDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.dtePscStartDate.TabIndex = 156;
			this.dtePscStartDate.Value = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
			// 
			// dtePscStartTime
			// 
			this.dtePscStartTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtePscStartTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.dtePscStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtePscStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.dtePscStartTime.Location = new System.Drawing.Point(395, 195);
			this.dtePscStartTime.MaskInput = "{LOC}hh:mm";
			this.dtePscStartTime.Name = "dtePscStartTime";
			this.dtePscStartTime.Size = new System.Drawing.Size(164, 23);
			this.dtePscStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.dtePscStartTime.TabIndex = 138;
			this.dtePscStartTime.Value = null;
			// 
			// dtePscEndDate
			// 
			this.dtePscEndDate.DateTime = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
			this.dtePscEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtePscEndDate.Location = new System.Drawing.Point(225, 227);
			this.dtePscEndDate.Name = "dtePscEndDate";
			this.dtePscEndDate.Size = new System.Drawing.Size(164, 23);
			this.dtePscEndDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.dtePscEndDate.TabIndex = 157;
			this.dtePscEndDate.Value = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
			// 
			// dtePscEndTime
			// 
			this.dtePscEndTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dtePscEndTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.dtePscEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtePscEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.dtePscEndTime.Location = new System.Drawing.Point(395, 227);
			this.dtePscEndTime.MaskInput = "{LOC}hh:mm";
			this.dtePscEndTime.Name = "dtePscEndTime";
			this.dtePscEndTime.Size = new System.Drawing.Size(164, 23);
			this.dtePscEndTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.dtePscEndTime.TabIndex = 142;
			this.dtePscEndTime.Value = null;
			// 
			// lblPscEndDate
			// 
			this.lblPscEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPscEndDate.Location = new System.Drawing.Point(3, 227);
			this.lblPscEndDate.Name = "lblPscEndDate";
			this.lblPscEndDate.Size = new System.Drawing.Size(216, 26);
			this.lblPscEndDate.TabIndex = 99;
			this.lblPscEndDate.Text = "lblPscEndDate";
			// 
			// lblVisitStartDate2
			// 
			this.lblVisitStartDate2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVisitStartDate2.Location = new System.Drawing.Point(3, 291);
			this.lblVisitStartDate2.Name = "lblVisitStartDate2";
			this.lblVisitStartDate2.Size = new System.Drawing.Size(216, 26);
			this.lblVisitStartDate2.TabIndex = 167;
			this.lblVisitStartDate2.Text = "lblVisitStartDate2";
			// 
			// lblVisitEndDate2
			// 
			this.lblVisitEndDate2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVisitEndDate2.Location = new System.Drawing.Point(3, 323);
			this.lblVisitEndDate2.Name = "lblVisitEndDate2";
			this.lblVisitEndDate2.Size = new System.Drawing.Size(216, 26);
			this.lblVisitEndDate2.TabIndex = 98;
			this.lblVisitEndDate2.Text = "lblVisitEndDate2";
			// 
			// lblVisitStartDate
			// 
			this.lblVisitStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVisitStartDate.Location = new System.Drawing.Point(225, 291);
			this.lblVisitStartDate.Name = "lblVisitStartDate";
			this.lblVisitStartDate.Size = new System.Drawing.Size(164, 26);
			this.lblVisitStartDate.TabIndex = 158;
			this.lblVisitStartDate.Text = "2010-11-07";
			// 
			// lblVisitStartTime
			// 
			this.lblVisitStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVisitStartTime.Location = new System.Drawing.Point(395, 291);
			this.lblVisitStartTime.Name = "lblVisitStartTime";
			this.lblVisitStartTime.Size = new System.Drawing.Size(164, 26);
			this.lblVisitStartTime.TabIndex = 160;
			this.lblVisitStartTime.Text = "09:30";
			// 
			// lblVisitEndDate
			// 
			this.lblVisitEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVisitEndDate.Location = new System.Drawing.Point(225, 323);
			this.lblVisitEndDate.Name = "lblVisitEndDate";
			this.lblVisitEndDate.Size = new System.Drawing.Size(164, 26);
			this.lblVisitEndDate.TabIndex = 159;
			this.lblVisitEndDate.Text = "2010-11-07";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(595, 355);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(1, 19);
			this.ultraLabel3.TabIndex = 150;
			// 
			// lblVisitEndTime
			// 
			this.lblVisitEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblVisitEndTime.Location = new System.Drawing.Point(395, 323);
			this.lblVisitEndTime.Name = "lblVisitEndTime";
			this.lblVisitEndTime.Size = new System.Drawing.Size(164, 26);
			this.lblVisitEndTime.TabIndex = 161;
			this.lblVisitEndTime.Text = "17:00";
			// 
			// ttlAccessGroupList
			// 
			this.ttlAccessGroupList.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel16.SetColumnSpan(this.ttlAccessGroupList, 4);
			this.ttlAccessGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ttlAccessGroupList.Location = new System.Drawing.Point(565, 0);
			this.ttlAccessGroupList.Name = "ttlAccessGroupList";
			this.ttlAccessGroupList.Size = new System.Drawing.Size(564, 32);
			this.ttlAccessGroupList.TabIndex = 95;
			this.ttlAccessGroupList.Text = "ttlAccessGroupList";
			// 
			// lblAccessGroup
			// 
			this.tableLayoutPanel16.SetColumnSpan(this.lblAccessGroup, 2);
			this.lblAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAccessGroup.Location = new System.Drawing.Point(565, 35);
			this.lblAccessGroup.Name = "lblAccessGroup";
			this.lblAccessGroup.Size = new System.Drawing.Size(279, 26);
			this.lblAccessGroup.TabIndex = 78;
			this.lblAccessGroup.Text = "lblAccessGroup";
			// 
			// lblElevatorGroup
			// 
			this.tableLayoutPanel16.SetColumnSpan(this.lblElevatorGroup, 2);
			this.lblElevatorGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblElevatorGroup.Location = new System.Drawing.Point(850, 35);
			this.lblElevatorGroup.Name = "lblElevatorGroup";
			this.lblElevatorGroup.Size = new System.Drawing.Size(279, 26);
			this.lblElevatorGroup.TabIndex = 169;
			this.lblElevatorGroup.Text = "lblElevatorGroup";
			// 
			// cmbElevatorGroupList
			// 
			this.tableLayoutPanel16.SetColumnSpan(this.cmbElevatorGroupList, 2);
			this.cmbElevatorGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbElevatorGroupList.Location = new System.Drawing.Point(850, 67);
			this.cmbElevatorGroupList.Name = "cmbElevatorGroupList";
			this.cmbElevatorGroupList.Size = new System.Drawing.Size(279, 23);
			this.cmbElevatorGroupList.TabIndex = 170;
			// 
			// cmbAccessGroupList
			// 
			this.tableLayoutPanel16.SetColumnSpan(this.cmbAccessGroupList, 2);
			this.cmbAccessGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbAccessGroupList.Location = new System.Drawing.Point(565, 67);
			this.cmbAccessGroupList.Name = "cmbAccessGroupList";
			this.cmbAccessGroupList.Size = new System.Drawing.Size(279, 23);
			this.cmbAccessGroupList.TabIndex = 162;
		
			// 
			// lvElevatorList
			// 
			this.tableLayoutPanel16.SetColumnSpan(this.lvElevatorList, 2);
			this.lvElevatorList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvElevatorList.Location = new System.Drawing.Point(850, 99);
			this.lvElevatorList.Name = "lvElevatorList";
			this.tableLayoutPanel16.SetRowSpan(this.lvElevatorList, 8);
			this.lvElevatorList.Size = new System.Drawing.Size(279, 250);
			this.lvElevatorList.TabIndex = 171;
			// 
			// lvDoorList
			// 
			this.tableLayoutPanel16.SetColumnSpan(this.lvDoorList, 2);
			this.lvDoorList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvDoorList.Location = new System.Drawing.Point(565, 99);
			this.lvDoorList.Name = "lvDoorList";
			this.tableLayoutPanel16.SetRowSpan(this.lvDoorList, 8);
			this.lvDoorList.Size = new System.Drawing.Size(279, 250);
			this.lvDoorList.TabIndex = 163;
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Controls.Add(this.tableLayoutPanel7);
			this.tabPageDetail.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageDetail.Name = "tabPageDetail";
			this.tabPageDetail.Size = new System.Drawing.Size(1132, 501);
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 10;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.993382F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.88707F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.990181F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.37166F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.993382F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.88707F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.990181F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.88707F));
			this.tableLayoutPanel7.Controls.Add(this.titVisitorContactInfo, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.tbxCmpHomPage, 3, 4);
			this.tableLayoutPanel7.Controls.Add(this.titRegScan, 0, 7);
			this.tableLayoutPanel7.Controls.Add(this.lblBusinessCard, 3, 8);
			this.tableLayoutPanel7.Controls.Add(this.lblVisitorDescription, 0, 6);
			this.tableLayoutPanel7.Controls.Add(this.lblCompanyAddress, 0, 5);
			this.tableLayoutPanel7.Controls.Add(this.lblCmpHomPage, 0, 4);
			this.tableLayoutPanel7.Controls.Add(this.tbxCompanyAddress, 3, 5);
			this.tableLayoutPanel7.Controls.Add(this.cmbDetailScan, 0, 8);
			this.tableLayoutPanel7.Controls.Add(this.tbxVSTDescription, 3, 6);
			this.tableLayoutPanel7.Controls.Add(this.lblFaxNumber, 0, 3);
			this.tableLayoutPanel7.Controls.Add(this.lblPlateNumber, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.lblPhoneCompany, 0, 2);
			this.tableLayoutPanel7.Controls.Add(this.tbxFaxNumber, 3, 3);
			this.tableLayoutPanel7.Controls.Add(this.tbxPlateNumber, 3, 1);
			this.tableLayoutPanel7.Controls.Add(this.tbxPhoneCompany, 3, 2);
			this.tableLayoutPanel7.Controls.Add(this.lblSignature, 9, 8);
			this.tableLayoutPanel7.Controls.Add(this.lblIdentification, 5, 8);
			this.tableLayoutPanel7.Controls.Add(this.pbxScan, 0, 9);
			this.tableLayoutPanel7.Controls.Add(this.pbxBusinessCard, 3, 9);
			this.tableLayoutPanel7.Controls.Add(this.pbxIdentification, 5, 9);
			this.tableLayoutPanel7.Controls.Add(this.pbxDriverLicense, 7, 9);
			this.tableLayoutPanel7.Controls.Add(this.btnDetailOpen, 0, 12);
			this.tableLayoutPanel7.Controls.Add(this.pbxSignature, 9, 9);
			this.tableLayoutPanel7.Controls.Add(this.btnDetailScan, 0, 13);
			this.tableLayoutPanel7.Controls.Add(this.btnDetailDelete, 1, 12);
			this.tableLayoutPanel7.Controls.Add(this.lblDriverLicense, 7, 8);
			this.tableLayoutPanel7.Controls.Add(this.titCheckInOutBio, 9, 0);
			this.tableLayoutPanel7.Controls.Add(this.pbxFingerPrint, 9, 1);
			this.tableLayoutPanel7.Controls.Add(this.btnCapture, 9, 4);
			this.tableLayoutPanel7.Controls.Add(this.dgridVisitorAccount, 9, 5);			
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 15;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(1132, 501);
			this.tableLayoutPanel7.TabIndex = 0;
			// 
			// titVisitorContactInfo
			// 
			this.titVisitorContactInfo.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel7.SetColumnSpan(this.titVisitorContactInfo, 8);
			this.titVisitorContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titVisitorContactInfo.Location = new System.Drawing.Point(3, 6);
			this.titVisitorContactInfo.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
			this.titVisitorContactInfo.Name = "titVisitorContactInfo";
			this.titVisitorContactInfo.Size = new System.Drawing.Size(885, 26);
			this.titVisitorContactInfo.TabIndex = 97;
			this.titVisitorContactInfo.Text = "titVisitorContactInfo";
			// 
			// tbxCmpHomPage
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.tbxCmpHomPage, 5);
			this.tbxCmpHomPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxCmpHomPage.Location = new System.Drawing.Point(221, 131);
			this.tbxCmpHomPage.MaxLength = 200;
			this.tbxCmpHomPage.Name = "tbxCmpHomPage";
			this.tbxCmpHomPage.Size = new System.Drawing.Size(673, 23);
			this.tbxCmpHomPage.TabIndex = 106;
			// 
			// titRegScan
			// 
			this.titRegScan.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel7.SetColumnSpan(this.titRegScan, 10);
			this.titRegScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titRegScan.Location = new System.Drawing.Point(3, 230);
			this.titRegScan.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
			this.titRegScan.Name = "titRegScan";
			this.titRegScan.Size = new System.Drawing.Size(1120, 26);
			this.titRegScan.TabIndex = 121;
			this.titRegScan.Text = "titRegScan";
			// 
			// lblBusinessCard
			// 
			this.lblBusinessCard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBusinessCard.Location = new System.Drawing.Point(221, 259);
			this.lblBusinessCard.Name = "lblBusinessCard";
			this.lblBusinessCard.Size = new System.Drawing.Size(207, 26);
			this.lblBusinessCard.TabIndex = 140;
			this.lblBusinessCard.Text = "lblBusinessCard";
			// 
			// lblVisitorDescription
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.lblVisitorDescription, 2);
			this.lblVisitorDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblVisitorDescription.Location = new System.Drawing.Point(3, 195);
			this.lblVisitorDescription.Name = "lblVisitorDescription";
			this.lblVisitorDescription.Size = new System.Drawing.Size(194, 18);
			this.lblVisitorDescription.TabIndex = 99;
			this.lblVisitorDescription.Text = "lblVisitorDescription";
			// 
			// lblCompanyAddress
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.lblCompanyAddress, 2);
			this.lblCompanyAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCompanyAddress.Location = new System.Drawing.Point(3, 163);
			this.lblCompanyAddress.Name = "lblCompanyAddress";
			this.lblCompanyAddress.Size = new System.Drawing.Size(194, 18);
			this.lblCompanyAddress.TabIndex = 99;
			this.lblCompanyAddress.Text = "lblCompanyAddress";
			// 
			// lblCmpHomPage
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.lblCmpHomPage, 2);
			this.lblCmpHomPage.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCmpHomPage.Location = new System.Drawing.Point(3, 131);
			this.lblCmpHomPage.Name = "lblCmpHomPage";
			this.lblCmpHomPage.Size = new System.Drawing.Size(194, 18);
			this.lblCmpHomPage.TabIndex = 100;
			this.lblCmpHomPage.Text = "lblCmpHomPage";
			// 
			// tbxCompanyAddress
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.tbxCompanyAddress, 5);
			this.tbxCompanyAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.tbxCompanyAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxCompanyAddress.Location = new System.Drawing.Point(221, 163);
			this.tbxCompanyAddress.MaxLength = 200;
			this.tbxCompanyAddress.Name = "tbxCompanyAddress";
			this.tbxCompanyAddress.Size = new System.Drawing.Size(673, 23);
			this.tbxCompanyAddress.TabIndex = 105;
			// 
			// cmbDetailScan
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.cmbDetailScan, 2);
			this.cmbDetailScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbDetailScan.Location = new System.Drawing.Point(3, 259);
			this.cmbDetailScan.Name = "cmbDetailScan";
			this.cmbDetailScan.Size = new System.Drawing.Size(194, 23);
			this.cmbDetailScan.TabIndex = 135;
			// 
			// tbxVSTDescription
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.tbxVSTDescription, 5);
			this.tbxVSTDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxVSTDescription.Location = new System.Drawing.Point(221, 195);
			this.tbxVSTDescription.MaxLength = 200;
			this.tbxVSTDescription.Name = "tbxVSTDescription";
			this.tbxVSTDescription.Size = new System.Drawing.Size(673, 23);
			this.tbxVSTDescription.TabIndex = 105;
			// 
			// lblFaxNumber
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.lblFaxNumber, 2);
			this.lblFaxNumber.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFaxNumber.Location = new System.Drawing.Point(3, 99);
			this.lblFaxNumber.Name = "lblFaxNumber";
			this.lblFaxNumber.Size = new System.Drawing.Size(194, 18);
			this.lblFaxNumber.TabIndex = 101;
			this.lblFaxNumber.Text = "lblFaxNumber";
			// 
			// lblPlateNumber
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.lblPlateNumber, 2);
			this.lblPlateNumber.Location = new System.Drawing.Point(3, 35);
			this.lblPlateNumber.Name = "lblPlateNumber";
			this.lblPlateNumber.Size = new System.Drawing.Size(144, 18);
			this.lblPlateNumber.TabIndex = 144;
			this.lblPlateNumber.Text = "lblPlateNumber";
			// 
			// lblPhoneCompany
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.lblPhoneCompany, 2);
			this.lblPhoneCompany.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPhoneCompany.Location = new System.Drawing.Point(3, 67);
			this.lblPhoneCompany.Name = "lblPhoneCompany";
			this.lblPhoneCompany.Size = new System.Drawing.Size(194, 18);
			this.lblPhoneCompany.TabIndex = 98;
			this.lblPhoneCompany.Text = "lblPhoneCompany";
			// 
			// tbxFaxNumber
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.tbxFaxNumber, 5);
			this.tbxFaxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxFaxNumber.Location = new System.Drawing.Point(221, 99);
			this.tbxFaxNumber.MaxLength = 30;
			this.tbxFaxNumber.Name = "tbxFaxNumber";
			this.tbxFaxNumber.Size = new System.Drawing.Size(673, 23);
			this.tbxFaxNumber.TabIndex = 107;
			// 
			// tbxPlateNumber
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.tbxPlateNumber, 5);
			this.tbxPlateNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxPlateNumber.Location = new System.Drawing.Point(221, 35);
			this.tbxPlateNumber.MaxLength = 50;
			this.tbxPlateNumber.Name = "tbxPlateNumber";
			this.tbxPlateNumber.Size = new System.Drawing.Size(673, 23);
			this.tbxPlateNumber.TabIndex = 145;
			// 
			// tbxPhoneCompany
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.tbxPhoneCompany, 5);
			this.tbxPhoneCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxPhoneCompany.Location = new System.Drawing.Point(221, 67);
			this.tbxPhoneCompany.MaxLength = 30;
			this.tbxPhoneCompany.Name = "tbxPhoneCompany";
			this.tbxPhoneCompany.Size = new System.Drawing.Size(673, 23);
			this.tbxPhoneCompany.TabIndex = 104;
			// 
			// lblSignature
			// 
			this.lblSignature.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSignature.Location = new System.Drawing.Point(918, 259);
			this.lblSignature.Name = "lblSignature";
			this.lblSignature.Size = new System.Drawing.Size(211, 26);
			this.lblSignature.TabIndex = 143;
			this.lblSignature.Text = "lblSignature";
			// 
			// lblIdentification
			// 
			this.lblIdentification.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblIdentification.Location = new System.Drawing.Point(452, 259);
			this.lblIdentification.Name = "lblIdentification";
			this.lblIdentification.Size = new System.Drawing.Size(211, 26);
			this.lblIdentification.TabIndex = 141;
			this.lblIdentification.Text = "lblIdentification";
			// 
			// pbxScan
			// 
			this.pbxScan.BackColor = System.Drawing.Color.Transparent;
			this.pbxScan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel7.SetColumnSpan(this.pbxScan, 2);
			this.pbxScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxScan.Location = new System.Drawing.Point(3, 291);
			this.pbxScan.Name = "pbxScan";
			this.tableLayoutPanel7.SetRowSpan(this.pbxScan, 3);
			this.pbxScan.Size = new System.Drawing.Size(194, 78);
			this.pbxScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxScan.TabIndex = 146;
			this.pbxScan.TabStop = false;
			// 
			// pbxBusinessCard
			// 
			this.pbxBusinessCard.BackColor = System.Drawing.Color.Transparent;
			this.pbxBusinessCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxBusinessCard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxBusinessCard.Location = new System.Drawing.Point(221, 291);
			this.pbxBusinessCard.Name = "pbxBusinessCard";
			this.tableLayoutPanel7.SetRowSpan(this.pbxBusinessCard, 5);
			this.pbxBusinessCard.Size = new System.Drawing.Size(207, 142);
			this.pbxBusinessCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxBusinessCard.TabIndex = 147;
			this.pbxBusinessCard.TabStop = false;
			// 
			// pbxIdentification
			// 
			this.pbxIdentification.BackColor = System.Drawing.Color.Transparent;
			this.pbxIdentification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxIdentification.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxIdentification.Location = new System.Drawing.Point(452, 291);
			this.pbxIdentification.Name = "pbxIdentification";
			this.tableLayoutPanel7.SetRowSpan(this.pbxIdentification, 5);
			this.pbxIdentification.Size = new System.Drawing.Size(211, 142);
			this.pbxIdentification.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxIdentification.TabIndex = 148;
			this.pbxIdentification.TabStop = false;
			// 
			// pbxDriverLicense
			// 
			this.pbxDriverLicense.BackColor = System.Drawing.Color.Transparent;
			this.pbxDriverLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxDriverLicense.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxDriverLicense.Location = new System.Drawing.Point(687, 291);
			this.pbxDriverLicense.Name = "pbxDriverLicense";
			this.tableLayoutPanel7.SetRowSpan(this.pbxDriverLicense, 5);
			this.pbxDriverLicense.Size = new System.Drawing.Size(207, 142);
			this.pbxDriverLicense.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxDriverLicense.TabIndex = 149;
			this.pbxDriverLicense.TabStop = false;
			// 
			// btnDetailOpen
			// 
			this.btnDetailOpen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDetailOpen.Location = new System.Drawing.Point(3, 375);
			this.btnDetailOpen.Name = "btnDetailOpen";
			this.btnDetailOpen.Size = new System.Drawing.Size(94, 26);
			this.btnDetailOpen.TabIndex = 132;
			this.btnDetailOpen.Text = "btnDetailOpen";
			// 
			// pbxSignature
			// 
			this.pbxSignature.BackColor = System.Drawing.Color.Transparent;
			this.pbxSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxSignature.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxSignature.Location = new System.Drawing.Point(918, 291);
			this.pbxSignature.Name = "pbxSignature";
			this.tableLayoutPanel7.SetRowSpan(this.pbxSignature, 5);
			this.pbxSignature.Size = new System.Drawing.Size(211, 142);
			this.pbxSignature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxSignature.TabIndex = 150;
			this.pbxSignature.TabStop = false;
			// 
			// btnDetailScan
			// 
			this.tableLayoutPanel7.SetColumnSpan(this.btnDetailScan, 2);
			this.btnDetailScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDetailScan.Location = new System.Drawing.Point(3, 407);
			this.btnDetailScan.Name = "btnDetailScan";
			this.btnDetailScan.Size = new System.Drawing.Size(194, 26);
			this.btnDetailScan.TabIndex = 134;
			this.btnDetailScan.Text = "btnDetailScan";
			this.btnDetailScan.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// btnDetailDelete
			// 
			this.btnDetailDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDetailDelete.Location = new System.Drawing.Point(103, 375);
			this.btnDetailDelete.Name = "btnDetailDelete";
			this.btnDetailDelete.Size = new System.Drawing.Size(94, 26);
			this.btnDetailDelete.TabIndex = 133;
			this.btnDetailDelete.Text = "btnDetailDelete";
			// 
			// lblDriverLicense
			// 
			this.lblDriverLicense.Location = new System.Drawing.Point(687, 259);
			this.lblDriverLicense.Name = "lblDriverLicense";
			this.lblDriverLicense.Size = new System.Drawing.Size(100, 23);
			this.lblDriverLicense.TabIndex = 151;
			this.lblDriverLicense.Text = "lblDriverLicense";
			// 
			// titCheckInOutBio
			// 
			this.titCheckInOutBio.BackColor = System.Drawing.Color.Transparent;
			this.titCheckInOutBio.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titCheckInOutBio.Location = new System.Drawing.Point(918, 6);
			this.titCheckInOutBio.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
			this.titCheckInOutBio.Name = "titCheckInOutBio";
			this.titCheckInOutBio.Size = new System.Drawing.Size(205, 26);
			this.titCheckInOutBio.TabIndex = 97;
			this.titCheckInOutBio.Text = "titCheckInOutBio";
			// 
			// pbxFingerPrint
			// 
			this.pbxFingerPrint.BorderShadowColor = System.Drawing.Color.Empty;
			this.pbxFingerPrint.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.pbxFingerPrint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbxFingerPrint.Location = new System.Drawing.Point(918, 35);
			this.pbxFingerPrint.Name = "pbxFingerPrint";
			this.tableLayoutPanel7.SetRowSpan(this.pbxFingerPrint, 3);
			this.pbxFingerPrint.Size = new System.Drawing.Size(211, 90);
			this.pbxFingerPrint.TabIndex = 152;
			// 
			// btnCapture
			// 
			this.btnCapture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCapture.Location = new System.Drawing.Point(918, 131);
			this.btnCapture.Name = "btnCapture";
			this.btnCapture.Size = new System.Drawing.Size(211, 26);
			this.btnCapture.TabIndex = 153;
			this.btnCapture.Text = "btnCapture";
			// 
			// dgridVisitorAccount
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.dgridVisitorAccount.DisplayLayout.Appearance = appearance1;
			this.dgridVisitorAccount.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.dgridVisitorAccount.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.dgridVisitorAccount.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgridVisitorAccount.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.dgridVisitorAccount.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgridVisitorAccount.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.dgridVisitorAccount.DisplayLayout.MaxColScrollRegions = 1;
			this.dgridVisitorAccount.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.dgridVisitorAccount.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgridVisitorAccount.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.dgridVisitorAccount.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.dgridVisitorAccount.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.dgridVisitorAccount.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.dgridVisitorAccount.DisplayLayout.Override.CellAppearance = appearance8;
			this.dgridVisitorAccount.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.dgridVisitorAccount.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.dgridVisitorAccount.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.dgridVisitorAccount.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.dgridVisitorAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.dgridVisitorAccount.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.dgridVisitorAccount.DisplayLayout.Override.RowAppearance = appearance11;
			this.dgridVisitorAccount.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.dgridVisitorAccount.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.dgridVisitorAccount.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.dgridVisitorAccount.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.dgridVisitorAccount.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.dgridVisitorAccount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgridVisitorAccount.Location = new System.Drawing.Point(918, 163);
			this.dgridVisitorAccount.Name = "dgridVisitorAccount";
			this.dgridVisitorAccount.Size = new System.Drawing.Size(211, 26);
			this.dgridVisitorAccount.TabIndex = 155;
			this.dgridVisitorAccount.Text = "ultraGrid1";
			this.dgridVisitorAccount.Visible = false;
			// 
			// tabPageBio
			// 
			this.tabPageBio.Controls.Add(this.tableLayoutPanel3);
			this.tabPageBio.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageBio.Name = "tabPageBio";
			this.tabPageBio.Size = new System.Drawing.Size(1132, 501);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 11;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel3.Controls.Add(this.pnlQuality5, 9, 7);
			this.tableLayoutPanel3.Controls.Add(this.pnlQuality2, 6, 7);
			this.tableLayoutPanel3.Controls.Add(this.tbxBioMetricData, 0, 14);
			this.tableLayoutPanel3.Controls.Add(this.lblBioMetricData, 0, 13);
			this.tableLayoutPanel3.Controls.Add(this.lblBioInfoUse, 0, 12);
			this.tableLayoutPanel3.Controls.Add(this.titBiometricRegisterReceive, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.titBioInfoManagement, 0, 11);
			this.tableLayoutPanel3.Controls.Add(this.titBioInfo, 5, 0);
			this.tableLayoutPanel3.Controls.Add(this.lblQuality, 5, 8);
			this.tableLayoutPanel3.Controls.Add(this.rbtnBioReaderFingerPrinter, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.btnFingerReceive, 2, 9);
			this.tableLayoutPanel3.Controls.Add(this.pnlQuality1, 5, 7);
			this.tableLayoutPanel3.Controls.Add(this.rbtnReceiveFingerPrinter, 0, 7);
			this.tableLayoutPanel3.Controls.Add(this.btnFPCapture, 0, 9);
			this.tableLayoutPanel3.Controls.Add(this.cmbFPReader, 2, 8);
			this.tableLayoutPanel3.Controls.Add(this.pbxFingerprint1, 5, 4);
			this.tableLayoutPanel3.Controls.Add(this.lblSelectFingerPrintReader, 0, 8);
			this.tableLayoutPanel3.Controls.Add(this.pbxFingerprint2, 6, 4);
			this.tableLayoutPanel3.Controls.Add(this.pbxFinger006, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.pbxFgr006, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.pbxHamster, 5, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblHamsterDescription, 6, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblQualityDescription, 5, 9);
			this.tableLayoutPanel3.Controls.Add(this.chkBioInfoUse, 2, 12);
			this.tableLayoutPanel3.Controls.Add(this.lblFingerReaderDescription, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.dgridHiddenFingerPrint, 10, 7);
			this.tableLayoutPanel3.Controls.Add(this.cmbFPModuleType, 10, 6);
			this.tableLayoutPanel3.Controls.Add(this.lblSelectFingerPrintModuleType, 10, 5);
			this.tableLayoutPanel3.Controls.Add(this.lblFgr006, 4, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblFinger006, 4, 2);
			this.tableLayoutPanel3.Controls.Add(this.lblFinger006SR, 4, 3);
			this.tableLayoutPanel3.Controls.Add(this.lblFgr006SR, 3, 3);
			this.tableLayoutPanel3.Controls.Add(this.dGridRegisterID, 4, 12);
		}
		#endregion
	}
}
