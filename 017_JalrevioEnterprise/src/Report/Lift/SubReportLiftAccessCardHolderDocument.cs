/*
 * Builds a subreport that lists building, lift name, floor and time schedule on each row, under a
 * blue title bar and a row of bold column headings. The constructor lays out the controls, stores
 * the SQL, then runs a setup step that loads the data source, gives the title and headings Tag
 * keys, and passes the label and textbox arrays to the base class before sizing to the print
 * width.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;




namespace Jalrevio.Enterprise.Report.Lift
{
    /// <summary>
    /// SubReportLiftAccessCardHolderDocument에 대한 요약 설명입니다.
    /// </summary>
    public class SubReportLiftAccessCardHolderDocument : BaseReportDocument
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.Label lblLiftInfo;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.TextBox tbxHBuilding;
        private DataDynamics.ActiveReports.TextBox tbxHLiftName;
        private DataDynamics.ActiveReports.TextBox tbxHFloor;
        private DataDynamics.ActiveReports.TextBox tbxHTimeSchedule;
        private DataDynamics.ActiveReports.TextBox tbxTimeSchedule;
        private DataDynamics.ActiveReports.TextBox tbxBuilding;
        private DataDynamics.ActiveReports.TextBox tbxLiftName;
        private DataDynamics.ActiveReports.TextBox tbxFloor;

        string _subSql = string.Empty;

        public SubReportLiftAccessCardHolderDocument(string sql)
            : base()
        {
            InitializeComponent();
            // The SQL must be stored before InitailizeForFirst runs, because that method passes
            // this field to GetDataSource.
            _subSql = sql;

            InitailizeForFirst();
        }

        void InitailizeForFirst()
        {
            // Hidden because MasterReport is false, so this document runs inside another report.
            this.pageHeader.Visible = false;

            GetDataSource(_subSql);

            lblLiftInfo.Tag = "Cmn_TitleElevatorInfo";

            tbxHBuilding.Tag = "Cmn_Building";
            tbxHLiftName.Tag = "Cmn_LiftName";
            tbxHFloor.Tag = "Cmn_Floor";
            tbxHTimeSchedule.Tag = "Cmn_TimeSchedule";

            LabelCollection = new DataDynamics.ActiveReports.Label[] { lblLiftInfo };
            
            
            // Starting at 1 keeps the first label, so with the one-element array above the loop
            // body never runs.
            for (int i = 1; i < LabelCollection.Length; i++)
            {
                this.detail.Controls.Remove(LabelCollection[i]);
            }

            // Heading and value arrays keep the same column order, and entry i of each shares Left
            // and Width (building at 0 and 1.375 wide, lift name at 1.375 and 1.6875 wide).
            TextBoxHeaderCollection = new DataDynamics.ActiveReports.TextBox[] { tbxHBuilding, tbxHLiftName, tbxHFloor, tbxHTimeSchedule };
            TextBoxCollection = new DataDynamics.ActiveReports.TextBox[] { tbxBuilding, tbxLiftName, tbxFloor, tbxTimeSchedule };

            PrintNewWidth(PrintWidth);
            HeaderVisible = false;

        }

        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
        	System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SubReportLiftAccessCardHolderDocument));
        	this.detail = new DataDynamics.ActiveReports.Detail();
        	this.lblLiftInfo = new DataDynamics.ActiveReports.Label();
        	this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
        	this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
        	this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
        	this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
        	this.line1 = new DataDynamics.ActiveReports.Line();
        	this.tbxHBuilding = new DataDynamics.ActiveReports.TextBox();
        	this.tbxHLiftName = new DataDynamics.ActiveReports.TextBox();
        	this.tbxHFloor = new DataDynamics.ActiveReports.TextBox();
        	this.tbxHTimeSchedule = new DataDynamics.ActiveReports.TextBox();
        	this.tbxTimeSchedule = new DataDynamics.ActiveReports.TextBox();
        	this.tbxBuilding = new DataDynamics.ActiveReports.TextBox();
        	this.tbxLiftName = new DataDynamics.ActiveReports.TextBox();
        	this.tbxFloor = new DataDynamics.ActiveReports.TextBox();
        	((System.ComponentModel.ISupportInitialize)(this.lblLiftInfo)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHBuilding)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHLiftName)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHFloor)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHTimeSchedule)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxTimeSchedule)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxBuilding)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxLiftName)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxFloor)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        	// 
        	// detail
        	// 
        	this.detail.ColumnSpacing = 0F;
        	this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
									this.tbxTimeSchedule,
									this.tbxBuilding,
									this.tbxLiftName,
									this.tbxFloor});
        	this.detail.Height = 0.1875F;
        	this.detail.Name = "detail";
        	// 
        	// lblLiftInfo
        	// 
        	this.lblLiftInfo.Border.BottomColor = System.Drawing.Color.Black;
        	this.lblLiftInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.lblLiftInfo.Border.LeftColor = System.Drawing.Color.Black;
        	this.lblLiftInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.lblLiftInfo.Border.RightColor = System.Drawing.Color.Black;
        	this.lblLiftInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.lblLiftInfo.Border.TopColor = System.Drawing.Color.Black;
        	this.lblLiftInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.lblLiftInfo.Height = 0.1875F;
        	this.lblLiftInfo.HyperLink = null;
        	this.lblLiftInfo.Left = 0F;
        	this.lblLiftInfo.Name = "lblLiftInfo";
        	this.lblLiftInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlue" +
        		"; font-size: 8.25pt; ";
        	this.lblLiftInfo.Text = "lblLiftInfo";
        	this.lblLiftInfo.Top = 0F;
        	this.lblLiftInfo.Width = 7.25F;
        	// 
        	// groupHeader1
        	// 
        	this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
									this.lblLiftInfo,
									this.tbxHBuilding,
									this.tbxHLiftName,
									this.tbxHFloor,
									this.tbxHTimeSchedule});
        	this.groupHeader1.Height = 0.3541667F;
        	this.groupHeader1.Name = "groupHeader1";
        	// 
        	// groupFooter1
        	// 
        	this.groupFooter1.Height = 0.01041667F;
        	this.groupFooter1.Name = "groupFooter1";
        	// 
        	// groupHeader2
        	// 
        	this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
									this.line1});
        	this.groupHeader2.Height = 0.01041667F;
        	this.groupHeader2.Name = "groupHeader2";
        	// 
        	// groupFooter2
        	// 
        	this.groupFooter2.Height = 0F;
        	this.groupFooter2.Name = "groupFooter2";
        	// 
        	// line1
        	// 
        	this.line1.Border.BottomColor = System.Drawing.Color.Black;
        	this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.line1.Border.LeftColor = System.Drawing.Color.Black;
        	this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.line1.Border.RightColor = System.Drawing.Color.Black;
        	this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.line1.Border.TopColor = System.Drawing.Color.Black;
        	this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.line1.Height = 0F;
        	this.line1.Left = 0F;
        	this.line1.LineWeight = 1F;
        	this.line1.Name = "line1";
        	this.line1.Top = 0F;
        	this.line1.Width = 7.25F;
        	this.line1.X1 = 0F;
        	this.line1.X2 = 7.25F;
        	this.line1.Y1 = 0F;
        	this.line1.Y2 = 0F;
        	// 
        	// tbxHBuilding
        	// 
        	this.tbxHBuilding.Border.BottomColor = System.Drawing.Color.Black;
        	this.tbxHBuilding.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHBuilding.Border.LeftColor = System.Drawing.Color.Black;
        	this.tbxHBuilding.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHBuilding.Border.RightColor = System.Drawing.Color.Black;
        	this.tbxHBuilding.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHBuilding.Border.TopColor = System.Drawing.Color.Black;
        	this.tbxHBuilding.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHBuilding.Height = 0.1875F;
        	this.tbxHBuilding.Left = 0F;
        	this.tbxHBuilding.Name = "tbxHBuilding";
        	this.tbxHBuilding.Style = "font-weight: bold; font-size: 8.25pt; ";
        	this.tbxHBuilding.Text = "tbxHBuilding";
        	this.tbxHBuilding.Top = 0.1875F;
        	this.tbxHBuilding.Width = 1.375F;
        	// 
        	// tbxHLiftName
        	// 
        	this.tbxHLiftName.Border.BottomColor = System.Drawing.Color.Black;
        	this.tbxHLiftName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHLiftName.Border.LeftColor = System.Drawing.Color.Black;
        	this.tbxHLiftName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHLiftName.Border.RightColor = System.Drawing.Color.Black;
        	this.tbxHLiftName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHLiftName.Border.TopColor = System.Drawing.Color.Black;
        	this.tbxHLiftName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHLiftName.Height = 0.1875F;
        	this.tbxHLiftName.Left = 1.375F;
        	this.tbxHLiftName.Name = "tbxHLiftName";
        	this.tbxHLiftName.Style = "font-weight: bold; font-size: 8.25pt; ";
        	this.tbxHLiftName.Text = "tbxHLiftName";
        	this.tbxHLiftName.Top = 0.1875F;
        	this.tbxHLiftName.Width = 1.6875F;
        	// 
        	// tbxHFloor
        	// 
        	this.tbxHFloor.Border.BottomColor = System.Drawing.Color.Black;
        	this.tbxHFloor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHFloor.Border.LeftColor = System.Drawing.Color.Black;
        	this.tbxHFloor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHFloor.Border.RightColor = System.Drawing.Color.Black;
        	this.tbxHFloor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHFloor.Border.TopColor = System.Drawing.Color.Black;
        	this.tbxHFloor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHFloor.Height = 0.1875F;
        	this.tbxHFloor.Left = 3.0625F;
        	this.tbxHFloor.Name = "tbxHFloor";
        	this.tbxHFloor.Style = "font-weight: bold; font-size: 8.25pt; ";
        	this.tbxHFloor.Text = "tbxHFloor";
        	this.tbxHFloor.Top = 0.1875F;
        	this.tbxHFloor.Width = 0.8125F;
        	// 
        	// tbxHTimeSchedule
        	// 
        	this.tbxHTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
        	this.tbxHTimeSchedule.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
        	this.tbxHTimeSchedule.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
        	this.tbxHTimeSchedule.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
        	this.tbxHTimeSchedule.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxHTimeSchedule.Height = 0.1875F;
        	this.tbxHTimeSchedule.Left = 3.875F;
        	this.tbxHTimeSchedule.Name = "tbxHTimeSchedule";
        	this.tbxHTimeSchedule.Style = "font-weight: bold; font-size: 8.25pt; ";
        	this.tbxHTimeSchedule.Text = "tbxHTimeSchedule";
        	this.tbxHTimeSchedule.Top = 0.1875F;
        	this.tbxHTimeSchedule.Width = 2.375F;
        	// 
        	// tbxTimeSchedule
        	// 
        	this.tbxTimeSchedule.Border.BottomColor = System.Drawing.Color.Black;
        	this.tbxTimeSchedule.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxTimeSchedule.Border.LeftColor = System.Drawing.Color.Black;
        	this.tbxTimeSchedule.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxTimeSchedule.Border.RightColor = System.Drawing.Color.Black;
        	this.tbxTimeSchedule.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxTimeSchedule.Border.TopColor = System.Drawing.Color.Black;
        	this.tbxTimeSchedule.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxTimeSchedule.CanGrow = false;
        	this.tbxTimeSchedule.Height = 0.1875F;
        	this.tbxTimeSchedule.Left = 3.875F;
        	this.tbxTimeSchedule.MultiLine = false;
        	this.tbxTimeSchedule.Name = "tbxTimeSchedule";
        	this.tbxTimeSchedule.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
        	this.tbxTimeSchedule.Text = "tbxTimeSchedule";
        	this.tbxTimeSchedule.Top = 0F;
        	this.tbxTimeSchedule.Width = 2.375F;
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
        	this.tbxBuilding.CanGrow = false;
        	this.tbxBuilding.Height = 0.1875F;
        	this.tbxBuilding.Left = 0F;
        	this.tbxBuilding.MultiLine = false;
        	this.tbxBuilding.Name = "tbxBuilding";
        	this.tbxBuilding.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
        	this.tbxBuilding.Text = "tbxBuilding";
        	this.tbxBuilding.Top = 0F;
        	this.tbxBuilding.Width = 1.375F;
        	// 
        	// tbxLiftName
        	// 
        	this.tbxLiftName.Border.BottomColor = System.Drawing.Color.Black;
        	this.tbxLiftName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxLiftName.Border.LeftColor = System.Drawing.Color.Black;
        	this.tbxLiftName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxLiftName.Border.RightColor = System.Drawing.Color.Black;
        	this.tbxLiftName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxLiftName.Border.TopColor = System.Drawing.Color.Black;
        	this.tbxLiftName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        	this.tbxLiftName.CanGrow = false;
        	this.tbxLiftName.Height = 0.1875F;
        	this.tbxLiftName.Left = 1.375F;
        	this.tbxLiftName.MultiLine = false;
        	this.tbxLiftName.Name = "tbxLiftName";
        	this.tbxLiftName.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
        	this.tbxLiftName.Text = "tbxLiftName";
        	this.tbxLiftName.Top = 0F;
        	this.tbxLiftName.Width = 1.6875F;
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
        	this.tbxFloor.Left = 3.0625F;
        	this.tbxFloor.Name = "tbxFloor";
        	this.tbxFloor.Style = "ddo-char-set: 0; font-weight: normal; font-size: 8.25pt; ";
        	this.tbxFloor.Text = "tbxFloor";
        	this.tbxFloor.Top = 0F;
        	this.tbxFloor.Width = 0.8125F;
        	// 
        	// SubReportLiftAccessCardHolderDocument
        	// 
        	this.MasterReport = false;
        	this.PageSettings.Margins.Bottom = 0.3F;
        	this.PageSettings.Margins.Left = 0.6F;
        	this.PageSettings.Margins.Right = 0F;
        	this.PageSettings.Margins.Top = 0.5F;
        	this.PageSettings.PaperHeight = 11.69F;
        	this.PageSettings.PaperWidth = 8.27F;
        	this.Sections.Add(this.groupHeader1);
        	this.Sections.Add(this.groupHeader2);
        	this.Sections.Add(this.detail);
        	this.Sections.Add(this.groupFooter2);
        	this.Sections.Add(this.groupFooter1);
        	this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
        				": normal; font-size: 10pt; color: Black; ", "Normal"));
        	this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
        	this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
        				"italic; ", "Heading2", "Normal"));
        	this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
        	((System.ComponentModel.ISupportInitialize)(this.lblLiftInfo)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHBuilding)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHLiftName)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHFloor)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxHTimeSchedule)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxTimeSchedule)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxBuilding)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxLiftName)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.tbxFloor)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
