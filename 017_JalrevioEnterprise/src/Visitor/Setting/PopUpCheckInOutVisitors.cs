/*
 * Shows a popup grid of visitors found for a barcode type and value, and hands the chosen
 * visitor's VSID back to whoever subscribed to AutoScanRequest. The constructor builds the
 * controls, gives the grid an empty typed DataTable schema, then loads rows from
 * CheckInOutVisitorDAL.PopupVisitorList. Double-clicking a row wraps that row's VSID in a
 * one-column DataTable, raises AutoScanRequest with it, and sets DialogResult to OK. Subscribers
 * must be attached before the user double-clicks, since selection is reported only through that
 * event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using ColumnStyle = System.Windows.Forms.ColumnStyle;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    public class PopUpCheckInOutVisitors : BaseForms.BaseForm
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;

        private UltraGrid visitgrid;

        public PopUpCheckInOutVisitors()
            : this(null, null)
        {
        }

        /// <summary>
        /// 팝업 방문자 리스트
        /// </summary>
        /// <param name="barCode">바코드.</param>
        /// <param name="barCodeValue">바코드 값.</param>
        public PopUpCheckInOutVisitors(string barCode, string barCodeValue)
        {
            this.InitializeComponent();
            MenuId = "Cmn_CheckInOutSearch";

            // Hooked only after InitializeComponent, because visitgrid is null until that call
            // creates it.
            this.visitgrid.DoubleClick += this.visitgrid_DoubleClick;

            // The schema must be bound before FillGridList loads data into the same grid.
            this.InitGridList();

            this.FillGridList(barCode, barCodeValue);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region 컨트롤 초기화

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.visitgrid = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitgrid)).BeginInit();
            base.SuspendLayout();
            //
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = DefaultableBoolean.True;
            //
            // _pnlBase
            //
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Size = new Size(792, 572);
            //
            // tabctrlBase
            //
            this.tabctrlBase.Location = new Point(4, 24);
            this.tabctrlBase.SharedControls.AddRange(new Control[] { this.tableLayoutPanel1 });
            this.tabctrlBase.Size = new Size(792, 572);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.visitgrid, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = Color.Transparent;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(792, 572);
            this.tableLayoutPanel1.TabIndex = 1;
            //
            // visitgrid
            //
            this.visitgrid.Dock = DockStyle.Fill;
            this.visitgrid.Location = new Point(3, 35);
            this.visitgrid.Name = "visitgrid";
            this.visitgrid.Size = new Size(786, 534);
            this.visitgrid.TabIndex = 0;
            this.visitgrid.Text = "ultraGrid1";
            //
            // PopUpCheckInOutVisitors
            //
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Name = "PopUpCheckInOutVisitors";
            this.Text = "PopUpCheckInOutVisitors";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitgrid)).EndInit();
            base.ResumeLayout(false);
        }

        #endregion

        #region Grid 초기화

        private void InitGridList()
        {
            UltraGrid ugrid = this.visitgrid;

            // Column order matters: the band Tag array and the hidden column indexes below both
            // match these columns by position.
            DataTable table = new DataTable("Visitor");

            table.Columns.Add("VSTTYPE", typeof(string));
            table.Columns.Add("VSTID", typeof(int));
            table.Columns.Add("VSID", typeof(int));
            table.Columns.Add("CARDNUM", typeof(string));
            table.Columns.Add("VSSTARTDT", typeof(string));
            table.Columns.Add("VSENDDT", typeof(string));
            table.Columns.Add("VSTNAME", typeof(string));
            table.Columns.Add("VSTEMAIL", typeof(string));
            table.Columns.Add("VSTPHONEMOBILE", typeof(string));
            table.Columns.Add("VSTCMPNAME", typeof(string));
            table.Columns.Add("VSTDEPNAME", typeof(string));
            table.Columns.Add("VSTPOSNAME", typeof(string));
            table.Columns.Add("VSTTITLENAME", typeof(string));
            
            ugrid.DataSource = table;

            // Thirteen keys, one per table column, in the same order: index 3 "Cmn_CardNumber"
            // lines up with CARDNUM, and index 4 "Cmn_VisitStartDT" with VSSTARTDT. VSTID and VSID
            // keep their raw names.
            ugrid.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_VisitorType",           
                "VSTID",  
                "VSID",               
                "Cmn_CardNumber",
                "Cmn_VisitStartDT",		
                "Cmn_VisitEndDT",
                "Cmn_VisitorName",
                "Cmn_Email",
                "Cmn_PhoneMobile",
                "Cmn_CompanyName",
                "Cmn_DepartmentName",
                "Cmn_PositionName",
                "Cmn_TitleName"      
            };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(ugrid);

            // In band 0, positions 1 and 2 are VSTID and VSID. They are hidden from view but stay
            // in the row, so SendGridData can still read the VSID cell.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(ugrid, 0, new int[] { 1, 2 });
        }
        #endregion

        #region Grid 데이터 조회

        private void FillGridList(string barCode, string barCodeValue)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.visitgrid, (new CheckInOutVisitorDAL()).PopupVisitorList(barCode, barCodeValue));
        }
        #endregion
        
        #region visitgrid_DoubleClick

        private void visitgrid_DoubleClick(object sender, EventArgs e)
        {
            // Returns null when the double-click lands outside a data row, for example on a header
            // or on empty space, so nothing is sent then.
            UltraGridRow row = Jalrevio.Functions.Form.Data.GridControl.GetRowAtPoint(sender as UltraGrid);

            if (row != null)
            {
                SendGridData(row);
            }
        }

        #region SendGridData

        private void SendGridData(object selectedData)
        {
            System.Data.DataTable checkInOutVisitorResult = new DataTable();
            // The column is typed string even though the grid's VSID column is int, because the
            // value copied in is the cell's display Text.
            checkInOutVisitorResult.Columns.Add("VSID", typeof(string));
            
            System.Data.DataRow dr = checkInOutVisitorResult.NewRow();
          
            dr["VSID"] = (selectedData as UltraGridRow).Cells["VSID"].Text;
            checkInOutVisitorResult.Rows.Add(dr);
            
            // Subscribers receive the table through AutoScanData, and the VSID property is
            // string.Empty. Raising the event happens before DialogResult is set.
            this.autoScanRequest(new AutoScanEventArgs(checkInOutVisitorResult));
            
            // When the form is shown with ShowDialog, setting DialogResult closes it and makes
            // ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #endregion

        #region 방문자 선택 이벤트

        /// <summary>
        /// Private backing delegate; the public event below only forwards add and remove to it, so
        /// only this class can raise it.
        /// </summary>
        private event AutoScanEventHandler autoScanRequest;

        /// <summary>
        /// 방문자 선택에 대한 이벤트입니다.
        /// </summary>
        public event AutoScanEventHandler AutoScanRequest
        {
            add
            {
                this.autoScanRequest += value;
            }
            remove
            {
                this.autoScanRequest -= value;
            }
        }

        /// <summary>
        /// Carries either a DataTable or a bare VSID string. Each constructor fills one and leaves
        /// the other empty: null for the table, string.Empty for the string. A default-constructed
        /// instance has both set to null.
        /// </summary>
        public struct AutoScanEventArgs
        {
            private readonly DataTable _autoScanData;           
            private readonly string _VSID;
            
            public AutoScanEventArgs(DataTable autoScanData) 
            {
                this._autoScanData = autoScanData;
                this._VSID = string.Empty;
            }
            public AutoScanEventArgs(string VSID)
            {
                this._autoScanData = null;                
                this._VSID = VSID;
            }

            public DataTable AutoScanData
            {
                get { return this._autoScanData; }
            }

            public string VSID
            {
                get { return this._VSID; }
            }
          
        }

        public delegate void AutoScanEventHandler(AutoScanEventArgs e);
        #endregion

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            
            // Localizes the grid again after the base form, using the global SysVariable.Localizer
            // instead of the localizer that was passed in.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(Jalrevio.Enterprise.SysVariable.Localizer, this.visitgrid);
        }
    }
}
