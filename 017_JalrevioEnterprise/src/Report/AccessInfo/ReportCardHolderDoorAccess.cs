/*
 * Builds a card-holder door-access report form: the user filters by employee number, card number
 * and an optional set of employees picked in a tree dialog, then chooses a sort column and
 * direction. When a report is requested, the handler fills the card-holder SQL template with the
 * typed filters, adds an IN clause from the picked IDs and an ORDER BY, and passes the text to
 * ReportCHDoorAccess for display. The employee dialog handler and the report handler share the ID
 * list string. Localize must fill both combo boxes before a report is requested, because the
 * handler reads their values.
 */
using System.Data;
using System.Data.OracleClient;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Report;

using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Report.AccessInfo
{
    #region Class : ReportCardHolderDoorAccess

    /// <summary>
    /// [클래스 설명] : 카드 소지자 별 출입문 권한별 현황 보고서
    /// </summary>
    public class ReportCardHolderDoorAccess : ReportViewer
    {
        // 사용할 변수 선언 및 초기화
        #region Declare valiables and Instance

        /// <summary>
        /// Employee ID를 담는 리스트
        /// </summary>
        string id_List = "'";

        /// <summary>
        /// Employee Name을 담는 리스트
        /// </summary>
        string name_List = "";
        /// <summary>
        /// Key returned by the employee tree dialog, passed back in when the dialog is next opened.
        /// </summary>
        string _treeKey = string.Empty;

        /// <summary>
        /// 출입문 권한 Data(카드 소지자 별 출입문 권한별 현황 보고서)
        /// </summary>
        private string _Data =
        @"
            SELECT PSNNO, 
                   PSCCARDNO, 
                   PSNNAME, 
                   (SELECT CMPNAME
                    FROM   C_PSN_COMPANY
                    WHERE  CMPID = A.CMPID) AS CMPNAME, 
                   (SELECT DEPNAME
                    FROM   C_PSN_DEPARTMENT
                    WHERE  DEPID = A.DEPID) AS DEPNAME, 
                   ACGNAME, 
                   G.BLDNAME, 
                   H.FLRNAME, 
                   E.DOORNAME, 
                   D.TSCID, 
                   (SELECT (SELECT CASE WHEN D.TSCID = 0 THEN (SELECT MAX({2}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse') ELSE TSCNAME END AS TSCNAME
                    FROM   SA_ACC_TIMESCHEDULEHEADER
                    WHERE  TSCID = D.TSCID) AS TSCNAME
            FROM   C_PSN_CARDHOLDER A
                   LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B
                   ON A.PSNID = B.PSNID
                   LEFT OUTER JOIN SA_ACC_ACCESSGROUP C
                   ON B.ACCESSGROUPID = C.ACGID
                   LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR D
                   ON C.ACGID = D.ACGID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR E
                   ON D.DEVICEIDX = E.DEVICEIDX AND D.DOORID = E.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR F
                   ON E.BLFID = F.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING G
                   ON F.BLDID = G.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR H
                   ON F.FLRID = H.FLRID        
            WHERE  PSNNO LIKE '%{0}%'
            AND    PSCCARDNO LIKE '%{1}%'
            ";
        #endregion

        #region 변수 선언

        /// <summary>
        /// Card-holder query where {0} is the employee number and {1} the card number, both matched
        /// as substrings by LIKE. Rows whose ACCESSGROUPID is -1 are left out, as are people listed
        /// in A_OM_RETIRE with RETTYPE 2. ORDER BY is not part of the template because the report
        /// handler appends it.
        /// </summary>
        private readonly string _selCardHolderList =
        @"
            SELECT B.PSCID, 
                   B.ACCESSGROUPID,
                   PSNNO, 
                   PSCCARDNO, 
                   PSNNAME, 
                   (SELECT CMPNAME
                    FROM   C_PSN_COMPANY
                    WHERE  CMPID = A.CMPID) AS CMPNAME, 
                   (SELECT DEPNAME
                    FROM   C_PSN_DEPARTMENT
                    WHERE  DEPID = A.DEPID) AS DEPNAME, 
                   ACGNAME
            FROM   C_PSN_CARDHOLDER A
                   LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD B
                   ON A.PSNID = B.PSNID
                   LEFT OUTER JOIN SA_ACC_ACCESSGROUP C
                   ON B.ACCESSGROUPID = C.ACGID
            WHERE  PSNNO LIKE '%{0}%'
            AND    PSCCARDNO LIKE '%{1}%'
            AND    B.ACCESSGROUPID <> -1
--[V2.04.00][2013.12.10] dev : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
            AND    A.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] dev : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
            ";

        #endregion

        #region 생성자 / 소멸자

        public ReportCardHolderDoorAccess()
        {
            InitializeComponent();
            // Form size and minimum size are both 1010x710.
            MinimumSize = new System.Drawing.Size(1010, 710);
            Size = new System.Drawing.Size(1010, 710);
            // Runs after InitializeComponent, so 120 replaces the designer's 136.
            _spltCtrl.SplitterDistance = 120;
      
            btnEmpSearch.Appearance.ImageHAlign = HAlign.Center;
            btnEmpSearch.Appearance.ImageVAlign = VAlign.Middle;

            // Removes the placeholder text the designer puts in these boxes, such as "tbxEmpNo",
            // so the LIKE filters start empty.
            tbxCardNumber.Clear();
            tbxEmpNo.Clear();
            tbxCardHolder.Clear();
            // Replaces the designer's tab order with employee number, search button, card number,
            // sort column, then direction.
            InitializeTabControl();
            btnEmpSearch.Click += new System.EventHandler(btnEmpSearch_Click);

            btnEmpSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
            btnEmpSearch.Appearance.ImageHAlign = HAlign.Center;
            btnEmpSearch.Appearance.ImageVAlign = VAlign.Middle;

            // The report is built only when the base viewer raises ReportView.
            ReportView += new ActionHandler(ReportDoorAccessCardHolder_ReportView);

            // Card number and employee number use different key filters; only the card number
            // filter also rejects control characters 22 and 3.
            tbxCardNumber.KeyPress += new KeyPressEventHandler(tbxOnlyInt_KeyPress);
            tbxEmpNo.KeyPress += new KeyPressEventHandler(tbxEmpNo_KeyPress);

            // An empty ContextMenu takes the place of the text box's default menu on the card
            // number field.
            System.Windows.Forms.ContextMenu nullContextMenu = new System.Windows.Forms.ContextMenu();
            tbxCardNumber.ContextMenu = nullContextMenu;
        }

        #endregion

        #region 사용자 정의 메소드

        /// <summary>
        /// 컨트롤간 TabIndex 지정
        /// </summary>
        private void InitializeTabControl()
        {
            tbxEmpNo.TabIndex = 1;
            btnEmpSearch.TabIndex = 2;
            tbxCardNumber.TabIndex = 3;
            ultraComboEditor2.TabIndex = 4;
            ultraComboEditor1.TabIndex = 5;
        }

        /// <summary>
        /// 폼 언어 설정
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(ILocalizer localizer)
        {
            // The base class localizes first; the code below sets this form's own titles, labels,
            // combo items and tooltips.
            base.Localize(localizer);

            #region Title

            ttlSearchCondition.Text = localizer.GetLocalizedForm("Cmn_SearchCondition");
            ttlSortOption.Text = localizer.GetLocalizedForm("Cmn_SortOption");
            ttlReportPreview.Text = localizer.GetLocalizedForm("Cmn_ReportPreview"); 

            #endregion

            #region UltraLabel, UltraButton

            lblCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
            lblEmpNo.Text = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
            lblEmpName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
            lblSearchOption.Text = localizer.GetLocalizedForm("Cmn_SortStandard");
            lblOrderOption.Text = localizer.GetLocalizedForm("Cmn_SortMethod");

            #endregion

            #region UltraComboEditor Ultra Control

            // Refills both combos and resets them to their defaults, so each call to Localize also
            // resets the user's sort choices.
            FillSearchOption();
            FillSort();

            #endregion

            #region Tooltip

            _tooltipMgr.SetUltraToolTip(tbxEmpNo, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmployeeNum"));
            _tooltipMgr.SetUltraToolTip(tbxCardNumber, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxCardNo"));
            _tooltipMgr.SetUltraToolTip(tbxCardHolder, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmployeeName"));
            _tooltipMgr.SetUltraToolTip(btnEmpSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_btnSearchEmployee"));

            _tooltipMgr.SetUltraToolTip(ultraComboEditor2, ControlData.GetLocalizedToolTipInfo("_Ctrl_cmbSearchOption"));
            _tooltipMgr.SetUltraToolTip(ultraComboEditor1, ControlData.GetLocalizedToolTipInfo("_Ctrl_cmbOrderOption"));

            #endregion
        }

        /// <summary>
        /// 검색 기준에 표시될 항목을 채웁니다.
        /// </summary>
        private void FillSearchOption()//검색 기준에 넣을 항목을 채움
        {
            // Loads the sort columns from the "ReportOption"/"CHAccessDoorReport" option list. The
            // selected value later goes straight into ORDER BY.
            ListControl.SetControlData(ultraComboEditor2, new DeviceProtocol().GetOptionList("ReportOption", "CHAccessDoorReport"), false);

            if (ultraComboEditor2 != null)
            {
                // Selects the first item as the default, so the option list needs at least one
                // row.
                ultraComboEditor2.Value = ultraComboEditor2.Items[0].DataValue;
            }
        }

        /// <summary>
        /// 정렬 기준에 표시될 항목을 채웁니다.
        /// </summary>
        private void FillSort()//정렬 기준에 넣을 항목을 채움
        {
            DataTable sortDataTable = new DeviceProtocol().GetOptionList("ReportOption", "Sort");
            ListControl.SetControlData(ultraComboEditor1, sortDataTable, false);

            if (ultraComboEditor1 != null)
            {
                // "A" is the value the report handler maps to ASC; any other value gives DESC.
                ultraComboEditor1.Value = "A";
            }
        }

        /// <summary>
        /// Report를 출력합니다.
        /// </summary>
        /// <param name="e"></param>
        void ReportDoorAccessCardHolder_ReportView(ActionArgs e)//Print를 해주는 코드!!
        {
            // The search option value is used as the ORDER BY column name.
            string pType = ultraComboEditor2.Value.ToString();
            string sortDirection = "DESC";

            if (ultraComboEditor1.Value.ToString() == "A")
                sortDirection = "ASC";

            // Single quotes are doubled before the text goes into the LIKE literals, e.g. O'Neil
            // becomes O''Neil.
            string doorQuery = string.Format(_selCardHolderList, tbxEmpNo.Text.Replace("'", "''"), tbxCardNumber.Text.Replace("'", "''"));

            StringBuilder sb = new StringBuilder(doorQuery);

            // tbxCardHolder is disabled and is filled only by the employee dialog, so a non-empty
            // value means id_List holds a finished quoted list such as '5','7'.
            if (tbxCardHolder.Text.Equals(string.Empty) != true)
            {
                sb.AppendFormat(" AND    A.PSNID IN ({0}) ", id_List);
            }

            // Example: option value PSNNO with "A" selected appends " ORDER BY PSNNO ASC".
            sb.Append(" ORDER BY ").Append(pType).Append(" ").Append(sortDirection);

            BaseReportDocument doc = new ReportCHDoorAccess(sb.ToString());

            // MenuId is saved before View and written back afterwards, so the form keeps the value
            // it had before the report was shown.
            string _menuId = MenuId;
            View(doc);

            MenuId = _menuId;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// 임직원 조회 창을 띄운 뒤, 선택한 임직원의 ID와 이름 목록을 만듭니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmpSearch_Click(object sender, System.EventArgs e)
        {
            // Opens the employee tree with the key from the last search; the dialog's own MenuId
            // is set before it is shown.
            EmployeeTree empTree = new EmployeeTree(_treeKey, true);
            empTree.MenuId = "Cmn_EmployeeSearch";

            if (empTree.ShowDialog(this) == DialogResult.OK)
            {
                // On OK the previous selection is dropped before the new one is built.
                tbxCardHolder.Clear();
                _treeKey = empTree._treeKey;
                id_List = "'";
                name_List = "";
                foreach (EmployeeTree.EmployeeDM row in empTree.EmployeeData)
                {
                    // Each ID is closed with a quote, a comma and the next opening quote. Example:
                    // IDs 5 and 7 give ' → '5',' → '5','7','.
                    id_List += row.Id.ToString() + @"','";
                    name_List += row.Name + ",";
                }

                // If nothing was picked, id_List stays "'" (length 1) and tbxCardHolder stays
                // empty, so no IN filter is added.
                if (id_List.Length > 2)
                {
                    // Removes the trailing comma and the opening quote after it ('5','7',' becomes
                    // '5','7'), and the trailing comma from the names (Kim,Lee, becomes Kim,Lee).
                    id_List = id_List.Substring(0, id_List.Length - 2);
                    name_List = name_List.Substring(0, name_List.Length - 1);
                    tbxCardHolder.Text = name_List;
                }
            }

            // Disposed whether or not the dialog returned OK.
            empTree.Dispose();
        }

        /// <summary>
        /// 숫자만 입력 받는 Handler 정의
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxOnlyInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects any character that is neither a digit nor a control character, and also
            // control characters 22 and 3. Other control keys such as backspace still pass.
            if ((char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
                || (char.IsControl(e.KeyChar) == true
                    && (e.KeyChar == 22 || e.KeyChar == 3)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Employee No의 Text Box에서 숫자만 입력 받는 Handler 정의
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxEmpNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits and all control characters; everything else is dropped by
            // setting Handled.
            if (char.IsNumber(e.KeyChar) == false && char.IsControl(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the component container is released only when disposing,
            // then the base releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: a 9-column, 4-row table of 28-pixel rows in the splitter's top panel.
        /// It holds the filter labels and boxes on the left, the sort label/combo pairs in columns
        /// 7 and 8, and title bars across the top and bottom rows.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.btnEmpSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxCardHolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmpName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCardNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmpNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmpNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlSortOption = new Jalrevio.Forms.StarControls.Titler();
            this.lblSearchOption = new Infragistics.Win.Misc.UltraLabel();
            this.lblOrderOption = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlSearchCondition = new Jalrevio.Forms.StarControls.Titler();
            this.ttlReportPreview = new Jalrevio.Forms.StarControls.Titler();
            this._spltCtrl.Panel1.SuspendLayout();
            this._spltCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // _spltCtrl.Panel1
            // 
            this._spltCtrl.Panel1.Controls.Add(this.tableLayoutPanel1);
            this._spltCtrl.Size = new System.Drawing.Size(1000, 645);
            this._spltCtrl.SplitterDistance = 136;
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
            // 
            // _pnlBase
            // 
            this._pnlBase.Size = new System.Drawing.Size(1002, 647);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.Size = new System.Drawing.Size(1002, 647);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // btnEmpSearch
            // 
            this.btnEmpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEmpSearch.Location = new System.Drawing.Point(331, 57);
            this.btnEmpSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnEmpSearch.Name = "btnEmpSearch";
            this.btnEmpSearch.Size = new System.Drawing.Size(118, 26);
            this.btnEmpSearch.TabIndex = 0;
            // 
            // tbxCardHolder
            // 
            this.tbxCardHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCardHolder.Enabled = false;
            this.tbxCardHolder.Location = new System.Drawing.Point(123, 59);
            this.tbxCardHolder.Name = "tbxCardHolder";
            this.tbxCardHolder.Size = new System.Drawing.Size(204, 23);
            this.tbxCardHolder.TabIndex = 1;
            this.tbxCardHolder.Text = "tbxCardHolder";
            // 
            // lblEmpName
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblEmpName.Appearance = appearance1;
            this.lblEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmpName.Location = new System.Drawing.Point(3, 59);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new System.Drawing.Size(114, 22);
            this.lblEmpName.TabIndex = 2;
            this.lblEmpName.Text = "lblEmpName";
            // 
            // lblCardNo
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.lblCardNo.Appearance = appearance7;
            this.lblCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNo.Location = new System.Drawing.Point(463, 31);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(114, 22);
            this.lblCardNo.TabIndex = 3;
            this.lblCardNo.Text = "lblCardNo";
            // 
            // tbxCardNumber
            // 
            this.tbxCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCardNumber.Location = new System.Drawing.Point(583, 31);
            this.tbxCardNumber.Name = "tbxCardNumber";
            this.tbxCardNumber.Size = new System.Drawing.Size(134, 23);
            this.tbxCardNumber.TabIndex = 4;
            this.tbxCardNumber.Text = "tbxCardNumber";
            // 
            // lblEmpNo
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.lblEmpNo.Appearance = appearance11;
            this.lblEmpNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmpNo.Location = new System.Drawing.Point(3, 31);
            this.lblEmpNo.Name = "lblEmpNo";
            this.lblEmpNo.Size = new System.Drawing.Size(114, 22);
            this.lblEmpNo.TabIndex = 5;
            this.lblEmpNo.Text = "lblEmpNo";
            // 
            // tbxEmpNo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxEmpNo, 2);
            this.tbxEmpNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmpNo.Location = new System.Drawing.Point(123, 31);
            this.tbxEmpNo.Name = "tbxEmpNo";
            this.tbxEmpNo.Size = new System.Drawing.Size(324, 23);
            this.tbxEmpNo.TabIndex = 6;
            this.tbxEmpNo.Text = "tbxEmpNo";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Controls.Add(this.lblEmpNo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxEmpNo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCardNo, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxCardNumber, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEmpName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxCardHolder, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ttlSortOption, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSearchOption, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOrderOption, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraComboEditor2, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraComboEditor1, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.ttlSearchCondition, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ttlReportPreview, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnEmpSearch, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 136);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // ttlSortOption
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSortOption, 2);
            this.ttlSortOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSortOption.Location = new System.Drawing.Point(733, 0);
            this.ttlSortOption.Name = "ttlSortOption";
            this.ttlSortOption.Size = new System.Drawing.Size(264, 28);
            this.ttlSortOption.TabIndex = 98;
            this.ttlSortOption.Text = "ttlSortOption";
            // 
            // lblSearchOption
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.lblSearchOption.Appearance = appearance5;
            this.lblSearchOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearchOption.Location = new System.Drawing.Point(733, 31);
            this.lblSearchOption.Name = "lblSearchOption";
            this.lblSearchOption.Size = new System.Drawing.Size(114, 22);
            this.lblSearchOption.TabIndex = 99;
            this.lblSearchOption.Text = "lblSearchOption";
            // 
            // lblOrderOption
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.lblOrderOption.Appearance = appearance6;
            this.lblOrderOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderOption.Location = new System.Drawing.Point(733, 59);
            this.lblOrderOption.Name = "lblOrderOption";
            this.lblOrderOption.Size = new System.Drawing.Size(114, 22);
            this.lblOrderOption.TabIndex = 100;
            this.lblOrderOption.Text = "lblOrderOption";
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor2.Location = new System.Drawing.Point(853, 31);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.Size = new System.Drawing.Size(144, 23);
            this.ultraComboEditor2.TabIndex = 102;
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Location = new System.Drawing.Point(853, 59);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(144, 23);
            this.ultraComboEditor1.TabIndex = 103;
            // 
            // ttlSearchCondition
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSearchCondition, 6);
            this.ttlSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSearchCondition.Location = new System.Drawing.Point(3, 0);
            this.ttlSearchCondition.Name = "ttlSearchCondition";
            this.ttlSearchCondition.Size = new System.Drawing.Size(714, 28);
            this.ttlSearchCondition.TabIndex = 98;
            this.ttlSearchCondition.Text = "ttlSearchCondition";
            // 
            // ttlReportPreview
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlReportPreview, 9);
            this.ttlReportPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlReportPreview.Location = new System.Drawing.Point(3, 84);
            this.ttlReportPreview.Name = "ttlReportPreview";
            this.ttlReportPreview.Size = new System.Drawing.Size(994, 52);
            this.ttlReportPreview.TabIndex = 98;
            this.ttlReportPreview.Text = "ttlReportPreview";
            // 
            // ReportCardHolderDoorAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 700);
            this.Name = "ReportCardHolderDoorAccess";
            this.Text = "ReportDoorAccessCardHolder";
            this._spltCtrl.Panel1.ResumeLayout(false);
            this._spltCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCardHolder;
        private Infragistics.Win.Misc.UltraButton btnEmpSearch;
        private Infragistics.Win.Misc.UltraLabel lblEmpName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCardNumber;
        private Infragistics.Win.Misc.UltraLabel lblCardNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmpNo;
        private Infragistics.Win.Misc.UltraLabel lblEmpNo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlSortOption;
        private Infragistics.Win.Misc.UltraLabel lblSearchOption;
        private Infragistics.Win.Misc.UltraLabel lblOrderOption;
        /// <summary>
        /// Sort column combo; its value becomes the ORDER BY column.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
        /// <summary>
        /// Sort direction combo; "A" gives ASC, any other value gives DESC.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Jalrevio.Forms.StarControls.Titler ttlSearchCondition;
        private Jalrevio.Forms.StarControls.Titler ttlReportPreview;
    }
    #endregion
}
