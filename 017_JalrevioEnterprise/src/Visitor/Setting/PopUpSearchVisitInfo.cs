/*
 * A popup lets the user look up visits and pass one back to whoever opened it. The constructor
 * binds the search-type combo to an option list and binds the grid to an empty table so its
 * columns exist before any search. The Search button copies the combo and text box values into
 * fields, and FillGridList loads the grid from the visitor data layer using those fields.
 * Double-clicking a row packs that row's VSID into a one-row table, raises AutoScanRequest with
 * it, and then sets DialogResult to OK.
 */
using System;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Functions;

using GD = Jalrevio.Enterprise.Functions.Data;
using GF = Jalrevio.Functions.Form;
using GC = Jalrevio.Enterprise.Functions.Control;
using GFLE = Jalrevio.Functions.Form.Localize;
using SysVar = Jalrevio.Enterprise.SysVariable;
using DAL=Jalrevio.Enterprise.Visitor;
using GFD = Jalrevio.Functions.Form.Data;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    public partial class PopUpSearchVisitInfo : BaseForms.BaseForm
    {
        private int m_visitcompID;
        /// <summary>
        /// The search type and value captured at the last Search click, so later edits to the
        /// controls do not affect the grid until Search is pressed again.
        /// </summary>
        private string m_searchType;
        private string m_searchValue;

        public PopUpSearchVisitInfo()
        {
            InitializeComponent();

            MenuId = "Cmn_CheckInOutSearch";

            visitInfoGrid.DoubleClick += new EventHandler(visitInfoGrid_DoubleClick);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnSearch.Click += new EventHandler(btnSearch_Click);

            // Pressing Enter anywhere on the form runs the search as if Search were clicked.
            AcceptButton = btnSearch;

            FillSearchType();
            InitGridList();
        }
        #region local method
        /// <summary>
        /// 체크인/아웃 기준을 결정하기 위한 타입을 선택
        /// </summary>
        private void FillSearchType()
        {
            GFD.ListControl.SetControlData(cmbSearchType, 
                new GD.DeviceProtocol().GetOptionList("BInOutSearch","CheckInOut"), false);

            // Preselects the first option so a search type is set before the first search.
            cmbSearchType.SelectedIndex = 0;
        }
        #endregion
        private void btnSearch_Click(object sender, EventArgs e)
        {
            m_searchType = Func.ConvStr(cmbSearchType.Value);
            m_searchValue = Func.ConvStr(tbxSearchValue.Value);

            FillGridList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region local method
        private void InitGridList()
        {
            DataTable dtTarget = new DataTable("Visitor");

            dtTarget.Columns.Add("VSTTYPE", typeof(string));
            dtTarget.Columns.Add("VSTID", typeof(Int32));
            dtTarget.Columns.Add("VSID", typeof(Int32));
            dtTarget.Columns.Add("CARDNUM", typeof(string));
            dtTarget.Columns.Add("VSSTARTDT", typeof(string));
            dtTarget.Columns.Add("VSENDDT", typeof(string));
            dtTarget.Columns.Add("VSTNAME", typeof(string));
            dtTarget.Columns.Add("VSTEMAIL", typeof(string));
            dtTarget.Columns.Add("VSTPHONEMOBILE", typeof(string));
            dtTarget.Columns.Add("VSTCMPNAME", typeof(string));
            dtTarget.Columns.Add("VSTDEPNAME", typeof(string));
            dtTarget.Columns.Add("VSTPOSNAME", typeof(string));
            dtTarget.Columns.Add("VSTTITLENAME", typeof(string));

            visitInfoGrid.DataSource = dtTarget;
            // One localization key per column, in the same order as the 13 columns added above, so
            // adding or reordering a column needs the matching change here.
            visitInfoGrid.DisplayLayout.Bands[0].Tag = new string[]
            {
                "Cmn_VisitorType", "VSTID", "VSID",
                "Cmn_CardNumber", "Cmn_VisitStartDT", "Cmn_VisitEndDT", "Cmn_VisitorName",
                "Cmn_Email", "Cmn_PhoneMobile",
                "Cmn_CompanyName", "Cmn_DepartmentName", "Cmn_PositionName", "Cmn_TitleName"
            };
            GF.DisplayLayout.GridControl.SetLayout(visitInfoGrid);
            // Hides columns 1 and 2 of band 0, which are VSTID and VSID. VSID stays in the bound
            // data because SendGridData reads it, and inserting a column before them would shift
            // these indexes.
            GF.DisplayLayout.GridControl.HideColumns(visitInfoGrid, 0, new int[] { 1, 2 });
        }
        private void FillGridList()
        {
            // Replaces the grid contents with the rows returned for the saved search type and
            // value.
            GF.Data.GridControl.SetControlData(visitInfoGrid, new DAL.CheckInOutVisitorDAL().PopupVisitList(m_searchType,m_searchValue));
        }
        #endregion
        private void visitInfoGrid_DoubleClick(object sender, EventArgs e)
        {
            UltraGridRow selectedRow = GF.Data.GridControl.GetRowAtPoint(sender as UltraGrid);

            // A double-click that returns no row sends nothing and leaves the form open.
            if (selectedRow != null)
            {
                SendGridData(selectedRow);                
            }
        }
        #region local method
        private void SendGridData(object selectedData)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("VSID", typeof(string));

            DataRow dr = dt.NewRow();

            // Reads the cell's display text, so the VSID is sent as a string even though the grid
            // column is typed Int32.
            dr["VSID"] = (selectedData as UltraGridRow).Cells["VSID"].Text;

            dt.Rows.Add(dr);
            
            // The event is raised before DialogResult is set, so handlers run while this form is
            // still open.
            AutoScanRequest(new AutoScanEventArgs(dt));

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Carries either a table or a single VSID string. The table constructor leaves VSID empty
        /// and the string constructor leaves the table null, and this form uses only the table
        /// form.
        /// </summary>
        public struct AutoScanEventArgs
        {
            private readonly DataTable _autoScanData;
            private readonly String _VSID;

            public AutoScanEventArgs(DataTable autoScanData)
            {
                _autoScanData = autoScanData;
                _VSID = String.Empty;
            }

            public AutoScanEventArgs(String VSID)
            {
                _autoScanData = null;
                _VSID = VSID;
            }

            public DataTable AutoScanData
            {
                get { return _autoScanData; }
            }
            public String VSID
            {
                get { return _VSID; }
            }
        }

        public delegate void AutoScanEventHandler(AutoScanEventArgs e);

        public event AutoScanEventHandler AutoScanRequest;
        #endregion

        /// <summary>
        /// Sets the Close button text, localizes the grid through the global localizer, and
        /// attaches localized tooltips to the search and close controls.
        /// </summary>
        public override void Localize(Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            btnClose.Text = localizer.GetLocalizedForm("Tool_Close");            

            GFLE.LocalizeGrid(SysVar.Localizer, visitInfoGrid);

            // controls
            _tooltipMgr.SetUltraToolTip(cmbSearchType, GC.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbVisitorType"));
            _tooltipMgr.SetUltraToolTip(tbxSearchValue, GC.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxVisitorValue"));
            _tooltipMgr.SetUltraToolTip(btnSearch, GC.ControlData.GetLocalizedToolTipInfo("Ctrl_btnVisitorSearch"));
            _tooltipMgr.SetUltraToolTip(btnClose, GC.ControlData.GetLocalizedToolTipInfo("Ctrl_Redundant_btnClose"));
        }
    }
}
