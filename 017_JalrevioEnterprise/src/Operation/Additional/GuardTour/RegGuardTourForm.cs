/*
 * Sets up the guard tour management form: the constructor builds the designer controls, wires
 * toolbar actions, drag-and-drop, button, double-click and combo events, and then runs a one-time
 * initialization. That initialization resets the inputs of whichever tab is active and gives each
 * grid combo an empty DataTable with a fixed column layout before its Fill method runs. The first
 * tab holds a guard tour's name, sequence flag, time, early and late tolerances and its selected
 * checkpoint list. The second holds cardholder filter fields plus the cardholder and guard lists.
 * When the form is opened with a DataTable of guard tours, the constructor narrows the guard tour
 * combo to those tours.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Jalrevio.Forms.StarControls;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;

using Jalrevio.Functions.Form.DisplayLayout;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{ 
    /// <summary>
    /// 경비순찰 관리 메인폼
    /// </summary>
    public partial class RegGuardTourForm : BaseChildAuthActionExplorableForm
    {
        /// <summary> 회사 ID 를 저장 </summary>
        private int _CompanyID = 0;

        /// <summary> 경비순찰이름 </summary>
        private string _guardTourName;

        /// <summary> 경비순찰 순서 여부 </summary>
        private bool _guardTourSequence = false;

        /// <summary>
        /// Holds -1 after the first tab is cleared by InitializeControl, which is also its starting
        /// value.
        /// </summary>
        private int _guardTourId = -1;

        /// <summary>
        /// 만약 회사 리스트에 '---------' 가 추가 되면 true;
        /// 아니면 false
        /// </summary>
        private bool _flag = false;

        private int _saveCmpId = 0;
        /// <summary>
        /// Read from SysEnv.Application.CompanyId once, when the field initializer runs before the
        /// constructor body, so it does not follow later company changes on its own.
        /// </summary>
        private int _cmpId = SysEnv.Application.CompanyId;

        #region 마우스 드래그 구현에 필요한 것
        //실제 감시시간 셀제 순찰경로
        private Boolean _isMouseDownSelectedCheckPoint = false;
        /// <summary>
        /// Each of the four list views has a pair like this: one flag for a pressed mouse button
        /// and one for a drag in progress, serving the mouse and drag handlers wired in the
        /// constructor.
        /// </summary>
        private Boolean _isDraggingSelected = false;

        //감시시간 불포함 실제 순찰경로
        private Boolean _isMouseDownAvailableCheckPoint = false;
        private Boolean _isDraggingAvailable = false;

        //카드홀더 리스트
        private Boolean _isMouseDownCardHolder = false;
        private Boolean _isDraggingCardHolder = false;

        //순찰자 리스트
        private Boolean _isMouseDownGuard = false;
        private Boolean _isDraggingGuard = false;
        #endregion

        /// <summary>
        /// Assigned by SetImageList as the last step of InitializeForFirst, replacing whatever list
        /// it held.
        /// </summary>
        private ImageList DoorImageList;
        private IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel lblGuardTourSequence;
        private Infragistics.Win.Misc.UltraLabel lblGuardTourTime;
        private Infragistics.Win.Misc.UltraLabel lblAllowedTimeForLate;
        private Infragistics.Win.Misc.UltraLabel lblAllowedTimeForEarly;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit dteGuardTourTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxGuardTourSequence;
        private Infragistics.Win.Misc.UltraLabel lblGuardTourName;
        private Infragistics.Win.Misc.UltraButton btnDelete;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Titler ttlGuardTourInfo;
        private Titler ttlGuardTourTime;
        private Infragistics.Win.Misc.UltraButton btnDeleteCheckPoint;
        private Infragistics.Win.Misc.UltraButton btnAddCheckPoint;
        private ImageList imageList1;
        private Infragistics.Win.UltraWinListView.UltraListView lvwGuard;
        private Infragistics.Win.UltraWinListView.UltraListView lvwCardHolder;
        private Infragistics.Win.UltraWinListView.UltraListView lvwSelectedCheckPoint;
        private Infragistics.Win.UltraWinListView.UltraListView lvwAvailableCheckPoint;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Titler ttlGuardSearch;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbxAllowedTimeForLate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbxAllowedTImeForEarly;
        private Infragistics.Win.Misc.UltraButton btnDown;
        private Infragistics.Win.Misc.UltraButton btnUp;
        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCardNumber;
        private Infragistics.Win.Misc.UltraLabel lblCardNumber;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxName;
        private Infragistics.Win.Misc.UltraLabel lblAccessGroup;
        private Infragistics.Win.Misc.UltraLabel lblCardholderNo;
        private Infragistics.Win.Misc.UltraLabel lblDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCardholderNo;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbDepartment;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbAccessGroup;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel10;
        private Infragistics.Win.Misc.UltraLabel lblAvailableCheckPoint;
        private Infragistics.Win.Misc.UltraLabel lblSelectedCheckPoint;
        private Infragistics.Win.Misc.UltraLabel lblCardHolderInfo;
        private Infragistics.Win.Misc.UltraLabel lblGuardInfo;
        private Infragistics.Win.Misc.UltraLabel lblCompanyT;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCompanyT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TxtGuardName;

        /// <summary>
        /// Passes null, so the tour-filtering block at the end of the main constructor is skipped.
        /// </summary>
        public RegGuardTourForm() : this(null) { }

        /// <summary>
        /// SelectedData may be null, a boxed Int32 (ignored after initialization), or a DataTable
        /// of guard tours with CMPID and GTID columns used to narrow the guard tour combo.
        /// </summary>
        public RegGuardTourForm(object SelectedData)
		{
            InitializeComponent();

            InitializeAddToolBar();

            // Routes the base form's new, save and delete actions to this form's handlers; the
            // save and delete handlers return a result to the base form.
            this.DataNew += new ActionHandler(Form_DataInitialize);
            this.DataSave += new ActionHandlerHavingResult(GuardTourForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(GuardTourForm_DataDelete);

            // All four list views get the same set of six handlers: MouseMove, MouseDown, MouseUp,
            // DragEnter, DragDrop and GiveFeedback, each with a handler specific to that list.
            lvwAvailableCheckPoint.MouseMove += new MouseEventHandler(lvwAvailableCheckPoint_MouseMove);
            lvwAvailableCheckPoint.MouseDown += new MouseEventHandler(lvwAvailableCheckPoint_MouseDown);
            lvwAvailableCheckPoint.MouseUp += new MouseEventHandler(lvwAvailableCheckPoint_MouseUp);
            lvwAvailableCheckPoint.DragEnter += new DragEventHandler(lvwAvailableCheckPoint_DragEnter);
            lvwAvailableCheckPoint.DragDrop += new DragEventHandler(lvwAvailableCheckPoint_DragDrop);
            lvwAvailableCheckPoint.GiveFeedback += new GiveFeedbackEventHandler(lvwAvailableCheckPoint_GiveFeedback);

            lvwSelectedCheckPoint.MouseMove += new MouseEventHandler(lvwSelectedCheckPoint_MouseMove);
            lvwSelectedCheckPoint.MouseDown += new MouseEventHandler(lvwSelectedCheckPoint_MouseDown);
            lvwSelectedCheckPoint.MouseUp += new MouseEventHandler(lvwSelectedCheckPoint_MouseUp);
            lvwSelectedCheckPoint.DragEnter += new DragEventHandler(lvwSelectedCheckPoint_DragEnter);
            lvwSelectedCheckPoint.DragDrop += new DragEventHandler(lvwSelectedCheckPoint_DragDrop);
            lvwSelectedCheckPoint.GiveFeedback += new GiveFeedbackEventHandler(lvwSelectedCheckPoint_GiveFeedback);

            lvwCardHolder.MouseMove += new MouseEventHandler(lvwCardHolder_MouseMove);
            lvwCardHolder.MouseDown += new MouseEventHandler(lvwCardHolder_MouseDown);
            lvwCardHolder.MouseUp += new MouseEventHandler(lvwCardHolder_MouseUp);
            lvwCardHolder.DragEnter += new DragEventHandler(lvwCardHolder_DragEnter);
            lvwCardHolder.DragDrop += new DragEventHandler(lvwCardHolder_DragDrop);
            lvwCardHolder.GiveFeedback += new GiveFeedbackEventHandler(lvwCardHolder_GiveFeedback);

            lvwGuard.MouseMove += new MouseEventHandler(lvwGuard_MouseMove);
            lvwGuard.MouseDown += new MouseEventHandler(lvwGuard_MouseDown);
            lvwGuard.MouseUp += new MouseEventHandler(lvwGuard_MouseUp);
            lvwGuard.DragEnter += new DragEventHandler(lvwGuard_DragEnter);
            lvwGuard.DragDrop += new DragEventHandler(lvwGuard_DragDrop);
            lvwGuard.GiveFeedback += new GiveFeedbackEventHandler(lvwGuard_GiveFeedback);

            btnAddCheckPoint.Click += new EventHandler(btnAddCheckPoint_Click);
            btnDeleteCheckPoint.Click += new EventHandler(btnDeleteCheckPoint_Click);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnUp.Click += new EventHandler(btnUp_Click);
            btnDown.Click += new EventHandler(btnDown_Click);
            lvwAvailableCheckPoint.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(lvwAvailableCheckPoin_ItemDoubleClick);
            lvwSelectedCheckPoint.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(lvwSelectedCheckPoint_ItemDoubleClick);
            lvwCardHolder.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(lvwCardHolder_ItemDoubleClick);
            lvwGuard.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(lvwGuard_ItemDoubleClick);
            btnSearch.Click += new EventHandler(btnSearch_Click);

            // These subscriptions come before InitializeForFirst, so any change events raised
            // while initialization resets or fills the controls already reach their handlers.
            cbxGuardTourSequence.CheckedChanged += new EventHandler(cbxGuardTourSequence_CheckedChanged);
            cmbCompanyT.ValueChanged += new EventHandler(cmbCompanyT_ValueChanged);

            this.DataViewGridCombo.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(cmbCompany_RowSelected);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

            // Must run before the SelectedData block, because that block reads
            // DataViewGridCombo.DataSource, which InitializeDataComboGridView creates and fills.
            InitializeForFirst();

            if (SelectedData != null)
            {
                // An Int32 argument leaves the form in its freshly initialized state with no
                // filtering.
                if (SelectedData.GetType().FullName.Equals("System.Int32"))
                    return;

                // Reads only the first row, so the table must hold at least one row, and its CMPID
                // is taken as the company for every tour in it.
                cmbCompanyT.Value = (SelectedData as System.Data.DataTable).Rows[0]["CMPID"];

                DataTable gridDataSrc = (System.Data.DataTable)DataViewGridCombo.DataSource;

                foreach (DataRow dr in gridDataSrc.Rows)
                {
                    // Keeps a combo tour only if SelectedData has the same GTID; for example, a
                    // combo row with GTID 7 builds the filter "GTID = '7'", and if no row matches,
                    // that combo row is deleted.
                    DataRow[] findRecord = (SelectedData as System.Data.DataTable).Select(string.Format("GTID = '{0}'", dr["GTID"].ToString()));

                    if (findRecord == null || findRecord.Length == 0)
                            dr.Delete();
                }

                // Selects the first tour left after filtering, if any remain.
                if (this.DataViewGridCombo.Rows.Count > 0)
                    this.DataViewGridCombo.Rows[0].Selected = true;

                GuardTourComboList(gridDataSrc);
            }
        }

        #region 초기값 지정 메서드 모음

        /// <summary>
        /// 초기값 지정용
        /// </summary>
        private void InitializeForFirst()
        {
            // The order matters: controls are reset before the data combos get their tables, and
            // the list views and the company, department and access group combos are set up before
            // the door image list is loaded.
            InitializeControl();
            InitializeColor();
            InitializeMaxLength();
            InitializeDataComboGridView();

            InitializeListView();

            InitializeCmpCmb(cmbCompanyT);
            InitializeCmpCmb(cmbCompany);

            InitializeDepCmb();
            InitializeAcgCmb();

            SetImageList();
        }

        /// <summary>
        /// Control 초기값 설정
        /// </summary>
        private void InitializeControl()
        {
            // With no active tab, nothing is reset; otherwise only the active tab's controls are
            // cleared, so resetting one tab leaves the other's inputs and lists as they were.
            if (ultraTabControl1.ActiveTab != null)
            {
                if (ultraTabControl1.ActiveTab.Index == 0)
                {
                    _guardTourId = -1;
                    _CompanyID = 0;
                    TxtGuardName.Text = string.Empty;
                    cbxGuardTourSequence.Checked = false;
                    // Puts the masked time editor back to midnight in its hour:minute form.
                    dteGuardTourTime.Text = "00:00";

                    // Both tolerance editors go back to zero.
                    tbxAllowedTImeForEarly.Value = 0;
                    tbxAllowedTimeForLate.Value = 0;

                    lvwSelectedCheckPoint.Items.Clear();
                    TxtGuardName.Text = string.Empty;
                    DataViewGridCombo.Text = string.Empty;

                    // Re-enabled so that a fresh entry can choose its company, and its text is
                    // cleared.
                    cmbCompanyT.Enabled = true;
                    cmbCompanyT.Text = string.Empty;
                }
                else if (ultraTabControl1.ActiveTab.Index == 1)
                {
                    // Clearing SelectedRow empties the filter combos without removing their loaded
                    // rows.
                    cmbCompany.SelectedRow = null;
                    cmbDepartment.SelectedRow = null;
                    cmbAccessGroup.SelectedRow = null;

                    tbxCardholderNo.Text = string.Empty;
                    tbxCardNumber.Text = string.Empty;
                    tbxName.Text = string.Empty;

                    // Both the cardholder results and the guard list are emptied.
                    lvwCardHolder.Items.Clear();
                    lvwGuard.Items.Clear();
                }
            }
        }

        private void SetImageList()
        {
            // Builds a new GridComboDAL for this one call and keeps the ImageList that
            // DeviceImageList returns for the "D" argument.
            DoorImageList = new Jalrevio.Enterprise.Functions.Control.GridComboDAL().DeviceImageList("D");
        }

        /// <summary>
        /// Control Color 초기값 설정
        /// </summary>
        private void InitializeColor()
        {
            // Marks the company and guard tour name inputs with the shared essential-item color.
            this.cmbCompanyT.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.TxtGuardName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        /// <summary>
        /// Control MaximumLength 설정
        /// </summary>
        private void InitializeMaxLength()
        {
            // Limits the guard tour name to 50 characters.
            TxtGuardName.MaxLength = 50;
        }

        private void InitializeDataComboGridView()
        {
            // The five columns fix the combo's column order: two IDs first, then the company name,
            // the tour name and the sequence flag.
            DataTable dt = new DataTable();
            dt.Columns.Add("CMPID", typeof(Int32));
            dt.Columns.Add("GTID", typeof(Int32));
            dt.Columns.Add("CMPNAME", typeof(string));
            dt.Columns.Add("GTNAME", typeof(string));
            dt.Columns.Add("GTSEQUENCEUSE", typeof(bool));
            DataViewGridCombo.DataSource = dt;

            // The Tag array runs parallel to the columns, one entry per column in the same order,
            // with "Cmn_HiddenObject" at the two ID positions; the band exists only after
            // DataSource has been assigned above.
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_CompanyName", "Cmn_GuardTourName", "Cmn_GuardTourSequence" };

            // The trailing arguments 0 and 1 match the positions of CMPID and GTID, the columns
            // tagged as hidden.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, 0, 1);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);

            // Fills only after the schema and layout are set, so the loaded rows land in the
            // configured columns.
            this.FillGuardTourCombo();
        }

        private void GuardTourComboList(DataTable dataDT)
        {
            
        }

        private void InitializeCmpCmb(Infragistics.Win.UltraWinGrid.UltraCombo cmbcompany)
        {
            // Called for both company combos, and each call builds a separate table, so the two
            // combos never share row data.
            DataTable dt = new DataTable("TABLE_CMP");
            dt.Columns.Add("CMPNAME", typeof(string));
            dt.Columns.Add("CMPID", typeof(int));
            cmbcompany.DataSource = dt;

            // "Cmn_HiddenObject" sits at position 1, the CMPID column, matching the HideColumns
            // call below.
            cmbcompany.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_CompanyList", "Cmn_HiddenObject" };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(cmbcompany, 0, 1);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbcompany);
            this.FillCompany(cmbcompany);
        }

        private void InitializeDepCmb()
        {
            // Same pattern as the company combo: a visible name column first, then a hidden ID
            // column, with layout applied before FillDepartment loads rows.
            DataTable dt = new DataTable("TABLE_DEP");
            dt.Columns.Add("DEPNAME", typeof(string));
            dt.Columns.Add("DEPID", typeof(int));
            cmbDepartment.DataSource = dt;

            cmbDepartment.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_DepartmentList", "Cmn_HiddenObject" };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(cmbDepartment, 0, 1);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbDepartment);
            this.FillDepartment();
        }

        private void InitializeAcgCmb()
        {
            // Same name-then-hidden-ID layout for access groups, filled by FillAccessType once the
            // layout is applied.
            DataTable dt = new DataTable("TABLE_ACG");
            dt.Columns.Add("ACGNAME", typeof(string));
            dt.Columns.Add("ACGID", typeof(int));
            cmbAccessGroup.DataSource = dt;

            cmbAccessGroup.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_AccessGroupList", "Cmn_HiddenObject" };
            
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(cmbAccessGroup, 0, 1);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbAccessGroup);
            this.FillAccessType();
        }

        #endregion
    }
}
