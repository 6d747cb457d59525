/*
 * Lays out the visitor registration form: fingerprint boxes, star-rating panels, the user-defined
 * field and visit history pages, and the top table of visitor fields and action buttons. It then
 * builds the six visitor tabs and ends with EndInit and ResumeLayout calls, which must come after
 * every property is set.
 */
namespace Jalrevio.Enterprise.Visitor.Setting
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinDataSource;
	using Infragistics.Win.UltraWinGauge;
	using Infragistics.Win.UltraWinDock;
	using Infragistics.Win.UltraWinStatusBar;
	using Infragistics.Win.UltraWinSchedule;
	using Infragistics.Win.UltraWinListView;
	using Infragistics.Win.UltraWinMaskedEdit;
	using Jalrevio.Enterprise.Common;
	using Jalrevio.Enterprise.BaseForms;

	public partial class RegVisitorsForm : BaseChildAuthActionExplorableForm, IMessageFilter, IRegReaderOwner
	{
		/// <summary>
		/// Tab order comes from the Tabs.AddRange array (Basic, Card, Detail, Bio, UserDefine,
		/// VisitHistory), not from the Controls.Add order of the pages.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegVisitorsForm));
        	this.dgridHiddenFingerPrintReader.Text			= "ultraGrid3";
			this.dgridHiddenFingerPrintReader.Visible		= false;
			
			// 205. btnHamsterCapture
			//
        	this.btnHamsterCapture.Dock						= System.Windows.Forms.DockStyle.Fill;
        	this.btnHamsterCapture. Location				= new System.Drawing.Point(817, 243);
        	this.btnHamsterCapture.Margin					= new System.Windows.Forms.Padding(1);
        	this.btnHamsterCapture.Name						= "btnHamsterCapture";
        	this.btnHamsterCapture.Size						= new System.Drawing.Size(103, 28);
        	this.btnHamsterCapture.TabIndex					= 106;
        	this.btnHamsterCapture.Text						= "btnHamsterCapture";
			
			// 206. pbxFinger003
			//
			this.pbxFingerprint3.BackColor					= System.Drawing.Color.Transparent;
			this.pbxFingerprint3.BorderShadowColor			= System.Drawing.Color.Empty;
			this.pbxFingerprint3.BorderStyle				= Infragistics.Win.UIElementBorderStyle.TwoColor;
			this.pbxFingerprint3.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.pbxFingerprint3.Location					= new System.Drawing.Point(817, 123);
			this.pbxFingerprint3.MaintainAspectRatio		= false;
			this.pbxFingerprint3.Margin						= new System.Windows.Forms.Padding(1);
			this.pbxFingerprint3.Name						= "pbxFingerprint3";
			this.tableLayoutPanel3.SetRowSpan(this.pbxFingerprint3, 3);
			this.pbxFingerprint3.Size						= new System.Drawing.Size(103, 88);
			this.pbxFingerprint3.TabIndex					= 174;
			
			// 207. pbxFinger004
			//
			this.pbxFingerprint4.BackColor					= System.Drawing.Color.Transparent;
			this.pbxFingerprint4.BorderShadowColor			= System.Drawing.Color.Empty;
			this.pbxFingerprint4.BorderStyle				= Infragistics.Win.UIElementBorderStyle.TwoColor;			
			this.pbxFingerprint4.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.pbxFingerprint4.Location					= new System.Drawing.Point(922, 123);
			this.pbxFingerprint4.MaintainAspectRatio		= false;
			this.pbxFingerprint4.Margin						= new System.Windows.Forms.Padding(1);
			this.pbxFingerprint4.Name						= "pbxFingerprint4";
			this.tableLayoutPanel3.SetRowSpan(this.pbxFingerprint4, 3);
			this.pbxFingerprint4.Size						= new System.Drawing.Size(103, 88);
			this.pbxFingerprint4.TabIndex					= 175;
			//
			// 208. pbxFinger005
			//
			this.pbxFingerprint5.BackColor					= System.Drawing.Color.Transparent;
			this.pbxFingerprint5.BorderShadowColor			= System.Drawing.Color.Empty;
			this.pbxFingerprint5.BorderStyle				= Infragistics.Win.UIElementBorderStyle.TwoColor;						
			this.pbxFingerprint5.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.pbxFingerprint5.Location					= new System.Drawing.Point(1027, 123);
			this.pbxFingerprint5.MaintainAspectRatio		= false;
			this.pbxFingerprint5.Margin						= new System.Windows.Forms.Padding(1);
			this.pbxFingerprint5.Name						= "pbxFingerprint5";
			this.tableLayoutPanel3.SetRowSpan(this.pbxFingerprint5, 3);
			this.pbxFingerprint5.Size						= new System.Drawing.Size(103, 88);
			this.pbxFingerprint5.TabIndex					= 176;
			// 
			// pnlQuality3
			// 
			this.pnlQuality3.Controls.Add(this.pbxStar3E);
			this.pnlQuality3.Controls.Add(this.pbxStar3A);
			this.pnlQuality3.Controls.Add(this.pbxStar3D);
			this.pnlQuality3.Controls.Add(this.pbxStar3B);
			this.pnlQuality3.Controls.Add(this.pbxStar3C);
			this.pnlQuality3.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.pnlQuality3.Location						= new System.Drawing.Point(819, 215);
			this.pnlQuality3.Name							= "pnlQuality3";
			this.pnlQuality3.Size							= new System.Drawing.Size(99, 24);
			this.pnlQuality3.TabIndex						= 177;
			// 
			// pbxStar3E
			// 
			this.pbxStar3E.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar3E.Image")));
			this.pbxStar3E.Location							= new System.Drawing.Point(79, 1);
			this.pbxStar3E.Name								= "pbxStar3E";
			this.pbxStar3E.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar3E.TabIndex							= 0;
			this.pbxStar3E.TabStop							= false;
			// 
			// pbxStar3A
			// 
			this.pbxStar3A.BackgroundImageLayout			= System.Windows.Forms.ImageLayout.None;
			this.pbxStar3A.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar3A.Image")));
			this.pbxStar3A.Location							= new System.Drawing.Point(5, 1);
			this.pbxStar3A.Name								= "pbxStar3A";
			this.pbxStar3A.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar3A.TabIndex							= 0;
			this.pbxStar3A.TabStop							= false;
			// 
			// pbxStar3D
			// 
			this.pbxStar3D.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar3D.Image")));
			this.pbxStar3D.Location							= new System.Drawing.Point(61, 1);
			this.pbxStar3D.Name								= "pbxStar3D";
			this.pbxStar3D.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar3D.TabIndex							= 0;
			this.pbxStar3D.TabStop							= false;
			// 
			// pbxStar3B
			// 
			this.pbxStar3B.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar3B.Image")));
			this.pbxStar3B.Location							= new System.Drawing.Point(23, 1);
			this.pbxStar3B.Name								= "pbxStar3B";
			this.pbxStar3B.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar3B.TabIndex							= 0;
			this.pbxStar3B.TabStop							= false;
			// 
			// pbxStar3C
			// 
			this.pbxStar3C.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar3C.Image")));
			this.pbxStar3C.Location							= new System.Drawing.Point(41, 1);
			this.pbxStar3C.Name								= "pbxStar3C";
			this.pbxStar3C.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar3C.TabIndex							= 0;
			this.pbxStar3C.TabStop							= false;
			// 
			// pnlQuality4
			// 
			this.pnlQuality4.Controls.Add(this.pbxStar4E);
			this.pnlQuality4.Controls.Add(this.pbxStar4A);
			this.pnlQuality4.Controls.Add(this.pbxStar4D);
			this.pnlQuality4.Controls.Add(this.pbxStar4B);
			this.pnlQuality4.Controls.Add(this.pbxStar4C);
			this.pnlQuality4.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.pnlQuality4.Location						= new System.Drawing.Point(924, 215);
			this.pnlQuality4.Name							= "pnlQuality4";
			this.pnlQuality4.Size							= new System.Drawing.Size(99, 24);
			this.pnlQuality4.TabIndex						= 178;
			// 
			// pbxStar4E
			// 
			this.pbxStar4E.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar4E.Image")));
			this.pbxStar4E.Location							= new System.Drawing.Point(79, 1);
			this.pbxStar4E.Name								= "pbxStar4E";
			this.pbxStar4E.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar4E.TabIndex							= 0;
			this.pbxStar4E.TabStop							= false;
			// 
			// pbxStar4A
			// 
			this.pbxStar4A.BackgroundImageLayout			= System.Windows.Forms.ImageLayout.None;
			this.pbxStar4A.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar4A.Image")));
			this.pbxStar4A.Location							= new System.Drawing.Point(5, 1);
			this.pbxStar4A.Name								= "pbxStar4A";
			this.pbxStar4A.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar4A.TabIndex							= 0;
			this.pbxStar4A.TabStop							= false;
			// 
			// pbxStar4D
			// 
			this.pbxStar4D.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar4D.Image")));
			this.pbxStar4D.Location							= new System.Drawing.Point(61, 1);
			this.pbxStar4D.Name								= "pbxStar4D";
			this.pbxStar4D.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar4D.TabIndex							= 0;
			this.pbxStar4D.TabStop							= false;
			// 
			// pbxStar4B
			// 
			this.pbxStar4B.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar4B.Image")));
			this.pbxStar4B.Location							= new System.Drawing.Point(23, 1);
			this.pbxStar4B.Name								= "pbxStar4B";
			this.pbxStar4B.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar4B.TabIndex							= 0;
			this.pbxStar4B.TabStop							= false;
			// 
			// pbxStar4C
			// 
			this.pbxStar4C.Image							= ((System.Drawing.Image)(resources.GetObject("pbxStar4C.Image")));
			this.pbxStar4C.Location							= new System.Drawing.Point(41, 1);
			this.pbxStar4C.Name								= "pbxStar4C";
			this.pbxStar4C.Size								= new System.Drawing.Size(12, 12);
			this.pbxStar4C.TabIndex							= 0;
			this.pbxStar4C.TabStop							= false;
			//
			// tabPageUserdefine
			//
			this.tabPageUserdefine.Controls.Add(this.tableLayoutPanel8);
			this.tabPageUserdefine.Location					= new System.Drawing.Point(-10000, -10000);
			this.tabPageUserdefine.Name						= "tabPageUserdefine";
			this.tabPageUserdefine.Size						= new System.Drawing.Size(1132, 501);
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount				= 1;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Controls.Add(this.titUserDefineField, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.dgridUserField, 0, 1);
			this.tableLayoutPanel8.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location					= new System.Drawing.Point(0, 0);
			this.tableLayoutPanel8.Name						= "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount					= 2;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Size						= new System.Drawing.Size(1132, 501);
			this.tableLayoutPanel8.TabIndex					= 79;
			// 
			// titUserDefineField
			// 
			this.titUserDefineField.Dock					= System.Windows.Forms.DockStyle.Fill;
			this.titUserDefineField.Location				= new System.Drawing.Point(3, 0);
			this.titUserDefineField.Name					= "titUserDefineField";
			this.titUserDefineField.Size					= new System.Drawing.Size(1126, 32);
			this.titUserDefineField.TabIndex				= 77;
			this.titUserDefineField.Text					= "titUserDefineField";
			// 
			// dgridUserField
			// 
            this.dgridUserField.DisplayLayout.Override.RowSizing	= Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.dgridUserField.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.dgridUserField.Location					= new System.Drawing.Point(3, 35);
			this.dgridUserField.Name						= "dgridUserField";
			this.dgridUserField.Size						= new System.Drawing.Size(1126, 463);
			this.dgridUserField.TabIndex					= 78;
			this.dgridUserField.Text						= "ultraGrid4";
			// 
			// tabPageVisitHistory
			// 
			this.tabPageVisitHistory.Controls.Add(this.tableLayoutPanel17);
			this.tabPageVisitHistory.Location				= new System.Drawing.Point(-10000, -10000);
			this.tabPageVisitHistory.Name					= "tabPageVisitHistory";
			this.tabPageVisitHistory.Size					= new System.Drawing.Size(1132, 501);
			// 
			// tableLayoutPanel17
			// 
			this.tableLayoutPanel17.ColumnCount				= 4;
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel17.Controls.Add(this.btnVisitDelete, 0, 0);
			this.tableLayoutPanel17.Controls.Add(this.gridVisitHistory, 0, 1);
			this.tableLayoutPanel17.Controls.Add(this.lblVisitCount, 2, 0);
			this.tableLayoutPanel17.Controls.Add(this.lblVisitNumber, 3, 0);
			this.tableLayoutPanel17.Dock					= System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel17.Location				= new System.Drawing.Point(0, 0);
			this.tableLayoutPanel17.Name					= "tableLayoutPanel17";
			this.tableLayoutPanel17.RowCount				= 2;
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel17.Size					= new System.Drawing.Size(1132, 501);
			this.tableLayoutPanel17.TabIndex				= 0;
			//
			// 202. btnVisitDelete
			// 
			this.btnVisitDelete.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.btnVisitDelete.Location					= new System.Drawing.Point(3, 3);
			this.btnVisitDelete.Name						= "btnVisitDelete";
			this.btnVisitDelete.Size						= new System.Drawing.Size(100, 26);
			this.btnVisitDelete.TabIndex					= 84;
			this.btnVisitDelete.Text						= "btnVisitDelete";
			// 
			// gridVisitHistory
			// 
			this.tableLayoutPanel17.SetColumnSpan(this.gridVisitHistory, 4);
			this.gridVisitHistory.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.gridVisitHistory.Location					= new System.Drawing.Point(3, 35);
			this.gridVisitHistory.Name						= "gridVisitHistory";
			this.gridVisitHistory.Size						= new System.Drawing.Size(1126, 463);
			this.gridVisitHistory.TabIndex					= 88;
			this.gridVisitHistory.Text						= "ultraGrid1";
			//
			// 201. lblVisitCount
			// 
			this.lblVisitCount.AutoSize						= true;
			this.lblVisitCount.Dock							= DockStyle.Bottom;
			this.lblVisitCount.Location						= new System.Drawing.Point(985, 13);
			this.lblVisitCount.Name							= "lblVisitCount";
			this.lblVisitCount.Size							= new System.Drawing.Size(72, 16);
			this.lblVisitCount.TabIndex						= 87;
			this.lblVisitCount.Text							= "lblVisitCount";
			//
			// lblVisitNumber
			// 
			this.lblVisitNumber.AutoSize					= true;
			this.lblVisitNumber.Dock						= DockStyle.Bottom;
			this.lblVisitNumber.Location					= new System.Drawing.Point(1085, 13);
			this.lblVisitNumber.Name						= "lblVisitNumber";
			this.lblVisitNumber.Size						= new System.Drawing.Size(11, 16);
			this.lblVisitNumber.TabIndex					= 86;
			this.lblVisitNumber.Text						= "0";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor				= System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount				= 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 222F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 222F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.tabVisitor, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.ttlVisitorBasicInfo, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tbxVisitorName, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblVisitorName, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblTitleSelectCompany, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompanyName, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblEmail, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.tbxEmail, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblJuminNo, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbxJuminNo, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.cmbReserveNo, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblReserveNo, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnSearchVisitor, 4, 3);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel9, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblLXDeviceName, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.cbxLxNameYN, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.tbxLX_NAME, 2, 4);			
			this.tableLayoutPanel1.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location					= new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name						= "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount					= 7;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
			this.tableLayoutPanel1.Size						= new System.Drawing.Size(1158, 739);
			this.tableLayoutPanel1.TabIndex					= 1;
			//
			// tabVisitor
			//
			this.tableLayoutPanel1.SetColumnSpan(this.tabVisitor, 5);
			this.tabVisitor.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabVisitor.Controls.Add(this.tabPageBasic);
			this.tabVisitor.Controls.Add(this.tabPageDetail);
			this.tabVisitor.Controls.Add(this.tabPageBio);
			this.tabVisitor.Controls.Add(this.tabPageUserdefine);
			this.tabVisitor.Controls.Add(this.tabPageCard);
			this.tabVisitor.Controls.Add(this.tabPageVisitHistory);
			this.tabVisitor.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.tabVisitor.Location						= new System.Drawing.Point(3, 171);
			this.tabVisitor.Name							= "tabVisitor";
			this.tabVisitor.SharedControlsPage				= this.ultraTabSharedControlsPage1;
			this.tabVisitor.Size							= new System.Drawing.Size(1152, 565);
			this.tabVisitor.TabIndex						= 0;
			UltraTab	uTabBasic			= new UltraTab();
			UltraTab	uTabCard			= new UltraTab();
			UltraTab	uTabDetailTab		= new UltraTab();
			UltraTab	uTabBio				= new UltraTab();
			UltraTab	uTabUserDefine		= new UltraTab();
			UltraTab	uTabVisitHistory	= new UltraTab();
			//
			//uTabBasic
			//
			uTabBasic.TabPage				= this.tabPageBasic;
			uTabBasic.Text					= "tabPageBasic";
			//
			//uTabCard
			//
			uTabCard.TabPage				= this.tabPageCard;
			uTabCard.Text					= "tabPageCard";
			//
			//uTabDetailTab
			//
			uTabDetailTab.TabPage			= this.tabPageDetail;
			uTabDetailTab.Text				= "tabPageDetail";
			//
			//uTabBio
			//
			uTabBio.TabPage					= this.tabPageBio;
			uTabBio.Text					= "tabPageBio";
			//
			//uTabUserDefine
			//
			uTabUserDefine.TabPage			= this.tabPageUserdefine;
			uTabUserDefine.Text				= "tabPageUserdefine";
			//
			//uTabVisitHistory
			//
			uTabVisitHistory.TabPage		= this.tabPageVisitHistory;
			uTabVisitHistory.Text			= "tabPageVisitHistory";
			//
			//
			this.tabVisitor.Tabs.AddRange(new UltraTab[]{
															uTabBasic
															, uTabCard
															, uTabDetailTab
															, uTabBio
															, uTabUserDefine
															, uTabVisitHistory
														});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location		= new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name			= "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size			= new System.Drawing.Size(1132, 501);
			//
			// ttlVisitorBasicInfo
			//
			this.ttlVisitorBasicInfo.BackColor				= System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.ttlVisitorBasicInfo, 5);
			this.ttlVisitorBasicInfo.Location				= new System.Drawing.Point(3, 0);
			this.ttlVisitorBasicInfo.Margin					= new System.Windows.Forms.Padding(3, 0, 9, 5);
			this.ttlVisitorBasicInfo.Name					= "ttlVisitorBasicInfo";
			this.ttlVisitorBasicInfo.Size					= new System.Drawing.Size(108, 1);
			this.ttlVisitorBasicInfo.TabIndex				= 149;
			this.ttlVisitorBasicInfo.Text					= "방문객 기본정보";
			//
			// tbxVisitorName
			//
			this.tbxVisitorName.DisplayStyle				= EmbeddableElementDisplayStyle.VisualStudio2005;
			this.tbxVisitorName.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.tbxVisitorName.Location					= new System.Drawing.Point(245, 43);
			this.tbxVisitorName.MaxLength					= 50;
			this.tbxVisitorName.Name						= "tbxVisitorName";
			this.tbxVisitorName.Size						= new System.Drawing.Size(341, 23);
			this.tbxVisitorName.TabIndex					= 3;
            //
            // lblVisitorName
            //
            this.lblVisitorName.Dock						= DockStyle.Fill;
            this.lblVisitorName.Location					= new System.Drawing.Point(3, 43);
            this.lblVisitorName.Name						= "lblVisitorName";
            this.lblVisitorName.Size						= new System.Drawing.Size(216, 25);
            this.lblVisitorName.TabIndex					= 78;
            this.lblVisitorName.Text						= "lblVisitorName";
            this.lblVisitorName.UseHotTracking              = Infragistics.Win.DefaultableBoolean.True;
            //
            // lblTitleSelectCompany
            //
            this.lblTitleSelectCompany.Dock					= DockStyle.Fill;
            this.lblTitleSelectCompany.Location				= new System.Drawing.Point(3, 13);
            this.lblTitleSelectCompany.Name					= "lblTitleSelectCompany";
            this.lblTitleSelectCompany.Size					= new System.Drawing.Size(216, 24);
            this.lblTitleSelectCompany.TabIndex				= 81;
            this.lblTitleSelectCompany.Text					= "lblTitleSelectCompany";
            //
            // cmbCompanyName
            // 
            this.cmbCompanyName.DisplayStyle                = EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbCompanyName.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.cmbCompanyName.DropDownStyle				= DropDownStyle.DropDown;
			this.cmbCompanyName.Location					= new System.Drawing.Point(245, 13);
			this.cmbCompanyName.Name						= "cmbCompanyName";
			this.cmbCompanyName.Size						= new System.Drawing.Size(341, 23);
			this.cmbCompanyName.TabIndex					= 131;
			//
			// lblEmail
			//
			this.lblEmail.Dock								= DockStyle.Fill;
			this.lblEmail.Location							= new System.Drawing.Point(3, 74);
			this.lblEmail.Name								= "lblEmail";
			this.lblEmail.Size								= new System.Drawing.Size(216, 25);
			this.lblEmail.TabIndex							= 81;
			this.lblEmail.Text								= "lblEmail";
			//
			// tbxEmail
			//
			this.tbxEmail.Dock								= System.Windows.Forms.DockStyle.Fill;
			this.tbxEmail.Location							= new System.Drawing.Point(245, 74);
			this.tbxEmail.MaxLength							= 50;
			this.tbxEmail.Name								= "tbxEmail";
			this.tbxEmail.Size								= new System.Drawing.Size(341, 23);
			this.tbxEmail.TabIndex							= 83;
			//
			// lblJuminNo
			//
			this.lblJuminNo.Dock							= DockStyle.Fill;
			this.lblJuminNo.Location						= new System.Drawing.Point(599, 13);
			this.lblJuminNo.Margin							= new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.lblJuminNo.Name							= "lblJuminNo";
			this.lblJuminNo.Size							= new System.Drawing.Size(209, 24);
			this.lblJuminNo.TabIndex						= 79;
			this.lblJuminNo.Text							= "lblJuminNo";
			//
			// tbxJuminNo
			//
			this.tbxJuminNo.DisplayStyle					= EmbeddableElementDisplayStyle.VisualStudio2005;
			this.tbxJuminNo.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.tbxJuminNo.Location						= new System.Drawing.Point(814, 13);
			this.tbxJuminNo.MaxLength						= 20;
			this.tbxJuminNo.Name							= "tbxJuminNo";
			this.tbxJuminNo.Size							= new System.Drawing.Size(341, 23);
			this.tbxJuminNo.TabIndex						= 80;
			// 
			// cmbReserveNo
			// 
			this.cmbReserveNo.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.cmbReserveNo.DropDownStyle					= Infragistics.Win.DropDownStyle.DropDown;
			this.cmbReserveNo.Location						= new System.Drawing.Point(814, 43);
			this.cmbReserveNo.Name							= "cmbReserveNo";
			this.cmbReserveNo.Size							= new System.Drawing.Size(341, 23);
			this.cmbReserveNo.TabIndex						= 84;
			//
			// lblReserveNo
			//
			this.lblReserveNo.Dock							= DockStyle.Fill;
			this.lblReserveNo.Location						= new System.Drawing.Point(599, 43);
			this.lblReserveNo.Margin						= new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.lblReserveNo.Name							= "lblReserveNo";
			this.lblReserveNo.Size							= new System.Drawing.Size(209, 25);
			this.lblReserveNo.TabIndex						= 82;
			this.lblReserveNo.Text							= "lblReserveNo";
			//
			// btnSearchVisitor
			//
			this.btnSearchVisitor.Location					= new System.Drawing.Point(814, 74);
			this.btnSearchVisitor.Name						= "btnSearchVisitor";
			this.btnSearchVisitor.Size						= new System.Drawing.Size(220, 23);
			this.btnSearchVisitor.TabIndex					= 150;
			this.btnSearchVisitor.Text						= "Cmn_SearchVisitorInfo";
			this.btnSearchVisitor.Visible					= false;
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.ColumnCount				= 6;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel9, 5);
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel9.Controls.Add(this.btnCardPrint, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.btnCheckIn, 3, 0);
			this.tableLayoutPanel9.Controls.Add(this.btnCheckOut, 5, 0);			
			this.tableLayoutPanel9.Dock						= System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Location					= new System.Drawing.Point(3, 135);
			this.tableLayoutPanel9.Name						= "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount					= 1;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));			
			this.tableLayoutPanel9.Size						= new System.Drawing.Size(1152, 30);
			this.tableLayoutPanel9.TabIndex					= 151;
			//
			// btnCardPrint
			//
			this.btnCardPrint.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.btnCardPrint.Location						= new System.Drawing.Point(682, 0);
			this.btnCardPrint.Margin						= new System.Windows.Forms.Padding(0);
			this.btnCardPrint.Name							= "btnCardPrint";
			this.btnCardPrint.Size							= new System.Drawing.Size(150, 30);
			this.btnCardPrint.TabIndex						= 143;
			this.btnCardPrint.Text							= "btnCardPrint";
			//
			// btnCheckIn
			//
			this.btnCheckIn.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.btnCheckIn.Location						= new System.Drawing.Point(842, 0);
			this.btnCheckIn.Margin							= new System.Windows.Forms.Padding(0);			
			this.btnCheckIn.Name							= "btnCheckIn";
			this.btnCheckIn.Size							= new System.Drawing.Size(150, 30);
			this.btnCheckIn.TabIndex						= 165;
			this.btnCheckIn.Text							= "btnCheckIn";
			// 
			// btnCheckOut
			// 
			this.btnCheckOut.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.btnCheckOut.Location						= new System.Drawing.Point(1002, 0);
			this.btnCheckOut.Margin							= new System.Windows.Forms.Padding(0);			
			this.btnCheckOut.Name							= "btnCheckOut";
			this.btnCheckOut.Size							= new System.Drawing.Size(150, 30);
			this.btnCheckOut.TabIndex						= 166;
			this.btnCheckOut.Text							= "btnCheckOut";
			//
			// lblLXDeviceName
			//
			this.lblLXDeviceName.Dock						= DockStyle.Fill;
			this.lblLXDeviceName.Location					= new System.Drawing.Point(3, 105);
			this.lblLXDeviceName.Name						= "lblLXDeviceName";
			this.lblLXDeviceName.Size						= new System.Drawing.Size(216, 24);
			this.lblLXDeviceName.TabIndex					= 152;
			this.lblLXDeviceName.Text						= "lblLXDeviceName";
			//
			// cbxLxNameYN
			//
			this.cbxLxNameYN.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.cbxLxNameYN.Location						= new System.Drawing.Point(225, 105);
			this.cbxLxNameYN.Name							= "cbxLxNameYN";
			this.cbxLxNameYN.Size							= new System.Drawing.Size(14, 24);
			this.cbxLxNameYN.TabIndex						= 153;
			this.cbxLxNameYN.Text							= "ultraCheckEditor1";	
			//
			// tbxLX_NAME
			//
			this.tbxLX_NAME.Dock							= System.Windows.Forms.DockStyle.Fill;
			this.tbxLX_NAME.Location						= new System.Drawing.Point(245, 105);
			this.tbxLX_NAME.Name							= "tbxLX_NAME";
			this.tbxLX_NAME.Size							= new System.Drawing.Size(341, 23);
			this.tbxLX_NAME.TabIndex						= 154;
			//
			//ultraCalendarInfo1
			//
			this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl	= this;
			this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl			= this;
			// 
			// imgListBio2
			//             
			this.imgListBio2.ImageStream					=  ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBio2.ImageStream")));
			this.imgListBio2.TransparentColor				= System.Drawing.Color.Transparent;
			this.imgListBio2.Images.SetKeyName(0, "STAR(Empty).gif");
			this.imgListBio2.Images.SetKeyName(1, "STAR(Full).gif");
			//
			// base
			//
			this.AutoScaleDimensions						= new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode								= System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize									= new System.Drawing.Size(1166, 788);
            this.Name										= "RegVisitorsForm";
			this.Text										= "RegVisitorsForm";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this.tabPageBasic.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxTitleName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPositionName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbVisitorType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridEmpList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxVisitor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteVisitStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteVisitStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteVisitEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteVisitEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPurposeToVisit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbVisitorDivision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbVisitorKind)).EndInit();
			this.tabPageCard.ResumeLayout(false);
			this.tableLayoutPanel16.ResumeLayout(false);
			this.tableLayoutPanel16.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxCardNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCardMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridCardInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePscStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePscStartTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePscEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePscEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbElevatorGroupList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroupList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvElevatorList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvDoorList)).EndInit();
			this.tabPageDetail.ResumeLayout(false);
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxCmpHomPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompanyAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDetailScan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxVSTDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxFaxNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPlateNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxPhoneCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxScan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxBusinessCard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxIdentification)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxDriverLicense)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridVisitorAccount)).EndInit();
			this.tabPageBio.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.pnlQuality5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxStar5E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar5A)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar5D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar5B)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar5C)).EndInit();
			this.pnlQuality2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxStar2E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar2A)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar2D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar2B)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar2C)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBioMetricData)).EndInit();
			this.pnlQuality1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxStar1E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar1A)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar1D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar1B)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar1C)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFPReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxFinger006)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxFgr006)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHamster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFPModuleType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dGridRegisterID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrintReader)).EndInit();
			this.pnlQuality3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxStar3E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar3A)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar3D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar3B)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar3C)).EndInit();
			this.pnlQuality4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxStar4E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar4A)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar4D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar4B)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxStar4C)).EndInit();
			this.tabPageUserdefine.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgridUserField)).EndInit();
			this.tabPageVisitHistory.ResumeLayout(false);
			this.tableLayoutPanel17.ResumeLayout(false);
			this.tableLayoutPanel17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridVisitHistory)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabVisitor)).EndInit();
			this.tabVisitor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxJuminNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbReserveNo)).EndInit();
			this.tableLayoutPanel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbxLX_NAME)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
