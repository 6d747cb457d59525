/*
 * Prints a lift report, grouped first by the ID field and then by FLRID, with a subreport in each
 * detail band. The constructor stores two SQL strings, hides the id text boxes and loads the
 * header rows through GetDataSource. It then sets string keys in each caption's Tag, hands the
 * control arrays to the base class and applies the print width. On each detail Format event,
 * detail_Format builds a filtered query from the current row's hidden ids and attaches a fresh
 * subreport document built from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Report; 

namespace Jalrevio.Enterprise.Report.Lift
{
    public class ReportCardHolderAccessLiftDocument : BaseReportDocument
    {
        /// <summary>
        /// Holds only the subreport made for the latest detail band, because detail_Format replaces
        /// it on every row.
        /// </summary>
        SubReportCardHolderAccessLiftDocument _subReportCardHolderAccessLiftDocument;
        string headerSql = string.Empty;
        /// <summary>
        /// Base query for the subreport; detail_Format appends a WHERE clause to it for each row,
        /// so it should end where a WHERE can follow.
        /// </summary>
        string detailSql = string.Empty;

        public ReportCardHolderAccessLiftDocument(string sql, string subSql)
        {
            InitializeComponent();

            // Wired before data loads so every detail band gets its own subreport query before it
            // renders.
            this.detail.Format += new EventHandler(detail_Format);
            headerSql = sql;
            detailSql = subSql;

            pageHeader.Visible = false;
            //group_header를 사용하기 위해 visible = false를 해줌.
            tbxLiftGroupId.Visible = false;
            // Hidden but still bound: detail_Format reads tbxLiftId and tbxLiftGroupId values to
            // filter the subreport.
            tbxLiftId.Visible = false;
            tbxBldId.Visible = false;
            tbxFlrId.Visible = false;

            // headerSql is assigned just above, so this call receives the caller's first argument.
            GetDataSource(headerSql);

            lblTitle.Tag = "Task_CardHolderAccessLiftReport";
            lblLiftInfo.Tag = "Cmn_TitleElevatorInfo";
            tbxHLiftName.Tag = "Cmn_LiftName";
            tbxHBuilding.Tag = "Cmn_Building";
            tbxHFloor.Tag = "Cmn_Floor";
            tbxHDescription.Tag = "Cmn_Description";

            LabelCollection = new Label[]{ lblTitle, lblLiftInfo };
            TextBoxHeaderCollection = new TextBox[] { tbxHBuilding, tbxHLiftName, tbxHFloor, tbxHDescription };
            // The index notes mark positions 0 and 3; the id boxes sit at 0 to 2 and at 5.
            TextBoxCollection = new TextBox[] 
            { 
                tbxLiftGroupId, tbxLiftId, tbxBldId,            // 0. 
                tbxBuilding, tbxLiftName,             // 3. 
                tbxFlrId, tbxFloor, tbxDescription
            };

            // Runs after every collection is assigned, with the 7.25 print width set in
            // InitializeComponent.
            PrintNewWidth(PrintWidth);
        }

        void detail_Format(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            
            // The appended clause opens with a space, so it joins the base query without a
            // separator.
            sb.Append(detailSql);
            sb.Append(" WHERE AC.LIFTGROUPID IN (SELECT LIFTGROUPID");
            sb.Append("                          FROM   SA_LIFT_GROUP_OUTPUT ");
            // Both ids go through ConvInt before being concatenated, so only integers reach the
            // SQL text. For LiftId 3 and group id 12, the clause reads "LIFTID = 3 AND BLFID =
            // 12)". The trailing parenthesis closes the IN subselect.
            sb.Append("                          WHERE  LIFTID = " + Jalrevio.Functions.Func.ConvInt(tbxLiftId.Value));
            sb.Append("                          AND    BLFID = " + Jalrevio.Functions.Func.ConvInt(tbxLiftGroupId.Value) + ")");

            _subReportCardHolderAccessLiftDocument = new SubReportCardHolderAccessLiftDocument(sb.ToString());

            if (_subReportCardHolderAccessLiftDocument != null)
            {
                // The Report property is typed ActiveReport3, hence the cast.
                subCardHolderAccessLift.Report = (DataDynamics.ActiveReports.ActiveReport3)_subReportCardHolderAccessLiftDocument;
            }
        }

        /// <summary>
        /// Only forwards to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label lblLiftInfo;
        private DataDynamics.ActiveReports.TextBox tbxHLiftName;
        private DataDynamics.ActiveReports.TextBox tbxHBuilding;
        private DataDynamics.ActiveReports.TextBox tbxHDescription;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.TextBox tbxLiftName;
        private DataDynamics.ActiveReports.TextBox tbxBuilding;
        private DataDynamics.ActiveReports.TextBox tbxDescription;
        /// <summary>
        /// Starts with a null Report; detail_Format assigns a new document for each detail band.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subCardHolderAccessLift;
        private DataDynamics.ActiveReports.TextBox tbxLiftGroupId;
        private DataDynamics.ActiveReports.TextBox tbxLiftId;
        private DataDynamics.ActiveReports.TextBox tbxHFloor;
        private DataDynamics.ActiveReports.TextBox tbxFloor;
        private DataDynamics.ActiveReports.TextBox tbxFlrId;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.TextBox tbxBldId;

	    // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportCardHolderAccessLiftDocument));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subCardHolderAccessLift = new DataDynamics.ActiveReports.SubReport();
            this.tbxLiftGroupId = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.lblLiftInfo = new DataDynamics.ActiveReports.Label();
            this.tbxHLiftName = new DataDynamics.ActiveReports.TextBox();
            this.tbxHBuilding = new DataDynamics.ActiveReports.TextBox();
            this.tbxHDescription = new DataDynamics.ActiveReports.TextBox();
            this.tbxHFloor = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.tbxLiftName = new DataDynamics.ActiveReports.TextBox();
            this.tbxBuilding = new DataDynamics.ActiveReports.TextBox();
            this.tbxDescription = new DataDynamics.ActiveReports.TextBox();
            this.tbxLiftId = new DataDynamics.ActiveReports.TextBox();
            this.tbxFloor = new DataDynamics.ActiveReports.TextBox();
            this.tbxFlrId = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.tbxBldId = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftGroupId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLiftInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHLiftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHBuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFlrId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBldId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subCardHolderAccessLift});
            this.detail.Height = 0.4895833F;
            this.detail.Name = "detail";
            // 
            // subCardHolderAccessLift
            // 
            this.subCardHolderAccessLift.Border.BottomColor = System.Drawing.Color.Black;
            this.subCardHolderAccessLift.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subCardHolderAccessLift.Border.LeftColor = System.Drawing.Color.Black;
            this.subCardHolderAccessLift.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subCardHolderAccessLift.Border.RightColor = System.Drawing.Color.Black;
            this.subCardHolderAccessLift.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subCardHolderAccessLift.Border.TopColor = System.Drawing.Color.Black;
            this.subCardHolderAccessLift.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subCardHolderAccessLift.CloseBorder = false;
            this.subCardHolderAccessLift.Height = 0.5F;
            this.subCardHolderAccessLift.Left = 0F;
            this.subCardHolderAccessLift.Name = "subCardHolderAccessLift";
            this.subCardHolderAccessLift.Report = null;
            this.subCardHolderAccessLift.ReportName = "subCardHolderAccessLift";
            this.subCardHolderAccessLift.Top = 0F;
            this.subCardHolderAccessLift.Width = 7.25F;
            // 
            // tbxLiftGroupId
            // 
            this.tbxLiftGroupId.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLiftGroupId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftGroupId.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLiftGroupId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftGroupId.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLiftGroupId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftGroupId.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLiftGroupId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftGroupId.CanGrow = false;
            this.tbxLiftGroupId.Height = 0.1875F;
            this.tbxLiftGroupId.Left = 0.5625F;
            this.tbxLiftGroupId.MultiLine = false;
            this.tbxLiftGroupId.Name = "tbxLiftGroupId";
            this.tbxLiftGroupId.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxLiftGroupId.Text = "tbxLiftGroupId";
            this.tbxLiftGroupId.Top = 0.25F;
            this.tbxLiftGroupId.Width = 0.4375F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label4,
            this.lblLiftInfo,
            this.tbxHLiftName,
            this.tbxHBuilding,
            this.tbxHDescription,
            this.tbxHFloor});
            this.groupHeader1.DataField = "ID";
            this.groupHeader1.Height = 0.53125F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.Black;
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.LeftColor = System.Drawing.Color.Black;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.RightColor = System.Drawing.Color.Black;
            this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.TopColor = System.Drawing.Color.Black;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Height = 0.1875F;
            this.label4.HyperLink = null;
            this.label4.Left = 0F;
            this.label4.Name = "label4";
            this.label4.Style = "color: White; ddo-char-set: 0; font-weight: bold; background-color: SteelBlue; fo" +
    "nt-size: 8.25pt; ";
            this.label4.Text = "";
            this.label4.Top = 0F;
            this.label4.Width = 7.25F;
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
            this.lblLiftInfo.Style = "color: Black; ddo-char-set: 0; font-weight: bold; background-color: LightSteelBlu" +
    "e; font-size: 8.25pt; ";
            this.lblLiftInfo.Text = "lblLiftInfo";
            this.lblLiftInfo.Top = 0.1875F;
            this.lblLiftInfo.Width = 7.25F;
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
            this.tbxHLiftName.Top = 0.375F;
            this.tbxHLiftName.Width = 1.6875F;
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
            this.tbxHBuilding.Top = 0.375F;
            this.tbxHBuilding.Width = 1.375F;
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
            this.tbxHDescription.Height = 0.1875F;
            this.tbxHDescription.Left = 3.875F;
            this.tbxHDescription.Name = "tbxHDescription";
            this.tbxHDescription.Style = "font-weight: bold; font-size: 8.25pt; ";
            this.tbxHDescription.Text = "tbxHDescription";
            this.tbxHDescription.Top = 0.375F;
            this.tbxHDescription.Width = 3.25F;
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
            this.tbxHFloor.Top = 0.375F;
            this.tbxHFloor.Width = 0.8125F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line1});
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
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
            this.tbxDescription.CanGrow = false;
            this.tbxDescription.Height = 0.1875F;
            this.tbxDescription.Left = 3.875F;
            this.tbxDescription.MultiLine = false;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxDescription.Text = "tbxDescription";
            this.tbxDescription.Top = 0F;
            this.tbxDescription.Width = 3.375F;
            // 
            // tbxLiftId
            // 
            this.tbxLiftId.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxLiftId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftId.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxLiftId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftId.Border.RightColor = System.Drawing.Color.Black;
            this.tbxLiftId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftId.Border.TopColor = System.Drawing.Color.Black;
            this.tbxLiftId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxLiftId.CanGrow = false;
            this.tbxLiftId.Height = 0.1875F;
            this.tbxLiftId.Left = 1.125F;
            this.tbxLiftId.MultiLine = false;
            this.tbxLiftId.Name = "tbxLiftId";
            this.tbxLiftId.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxLiftId.Text = "tbxLiftId";
            this.tbxLiftId.Top = 0.25F;
            this.tbxLiftId.Width = 0.4375F;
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
            // tbxFlrId
            // 
            this.tbxFlrId.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxFlrId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFlrId.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxFlrId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFlrId.Border.RightColor = System.Drawing.Color.Black;
            this.tbxFlrId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFlrId.Border.TopColor = System.Drawing.Color.Black;
            this.tbxFlrId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxFlrId.CanGrow = false;
            this.tbxFlrId.Height = 0.1875F;
            this.tbxFlrId.Left = 1.6875F;
            this.tbxFlrId.MultiLine = false;
            this.tbxFlrId.Name = "tbxFlrId";
            this.tbxFlrId.Style = "ddo-char-set: 0; text-align: left; font-size: 8.25pt; ";
            this.tbxFlrId.Text = "tbxFlrId";
            this.tbxFlrId.Top = 0.25F;
            this.tbxFlrId.Width = 0.4375F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.tbxLiftName,
            this.tbxBuilding,
            this.tbxDescription,
            this.tbxLiftGroupId,
            this.tbxLiftId,
            this.tbxFloor,
            this.tbxFlrId,
            this.tbxBldId});
            this.groupHeader3.DataField = "FLRID";
            this.groupHeader3.Height = 0.1979167F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // tbxBldId
            // 
            this.tbxBldId.Border.BottomColor = System.Drawing.Color.Black;
            this.tbxBldId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxBldId.Border.LeftColor = System.Drawing.Color.Black;
            this.tbxBldId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxBldId.Border.RightColor = System.Drawing.Color.Black;
            this.tbxBldId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxBldId.Border.TopColor = System.Drawing.Color.Black;
            this.tbxBldId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.tbxBldId.Height = 0.188F;
            this.tbxBldId.Left = 0F;
            this.tbxBldId.Name = "tbxBldId";
            this.tbxBldId.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.tbxBldId.Text = "tbxBldId";
            this.tbxBldId.Top = 0.25F;
            this.tbxBldId.Width = 0.438F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // ReportCardHolderAccessLiftDocument
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.25F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
            "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
            "e: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftGroupId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLiftInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHLiftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLiftId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFlrId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBldId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
