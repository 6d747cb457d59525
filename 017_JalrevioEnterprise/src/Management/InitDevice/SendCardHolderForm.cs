/*
 * Holds the state and setup for a screen where the user picks card holders and target devices and
 * sends card holder records to the devices. The constructor sets the size and calls
 * InitializeForFirst. That loads treeKind_H and treeKind_C with the current company's devices,
 * resets the status list, binds an empty grid and colours the required fields. Only then does the
 * constructor attach the event handlers, so none of them run during that first fill. Selecting a
 * node in treeKind_C stores its device type in m_activeDeviceType, and every rebuild through
 * InitializeForFirst clears it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Jalrevio.Enterprise.Management.DataSync;
using System.Runtime.InteropServices;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Functions;

using Jalrevio.Forms.StarControls;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    public partial class SendCardHolderForm : BaseSendCardHolderForm
    {

        /// <summary>
        /// 장치반영 완료후 장치서버 재시작요청 필요 일때 true
        /// </summary>
        static bool bRestartCS;

        /// <summary>
        /// 어느 디바이스 편집 버튼을 눌렀는지에 따라서 내가 선택 한 장치타입으로 등을 정보를 구분
        /// </summary>
        private string m_activeDeviceType = string.Empty;

        private int m_cmpId;
        private string[] arr_strFingerDataCodeValue;

        private IContainer components;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel6;
        private UltraLabel lblKind_H;
        private Titler ttlChoice_H;
        private Titler ttlCardHolder_H;
        private UltraLabel lblDesc_H;
        private UltraTabStripControl ultraTabStripControl2;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private RadioButton rdoChoice1;
        private UltraTextEditor txtEmpNm;
        private UltraTextEditor txtCardNo;
        private UltraButton btnSearch;
        private UltraLabel lblTitle;
        private UltraLabel lblCompany;
        private UltraLabel lblName;
        private UltraTextEditor txtEmpNo;
        private UltraLabel lblEmpNo;
        private UltraLabel lblCardNo;
        private UltraTree treeKind_H;
        private UltraButton btnAllNoChk_H;
        private UltraButton btnAllChk_H;
        private Titler ttlResult_H;
        private Titler ttlSearchResult;
        private UltraListView lstStatus_H;
        private UltraGrid grdCardHolder;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraLabel lblCardHolderList;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraLabel lblKind_C;
        private Titler ttlChoice_C;
        private Titler ttlCardHolder_C;
        private UltraLabel lblDesc_C;
        private UltraTabStripControl ultraTabStripControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private TableLayoutPanel tableLayoutPanel4;
        private UltraLabel lblComp;
        private UltraLabel lblCardNoRange;
        private UltraTextEditor txtFromNo;
        private UltraLabel lblInOutGroup;
        private UltraLabel ultraLabel1;
        private UltraLabel lblDept;
        private UltraTextEditor txtToNo;
        private RadioButton rdoChoice3;
        private UltraLabel ultraLabel2;
        private UltraTree treeKind_C;
        private UltraButton btnAllNoChk_C;
        private UltraButton btnAllChk_C;
        private Titler titler3;
        private UltraListView ultraListView1;
        private UltraLabel ultraLabel3;
        private UltraComboEditor ultraComboEditor1;
        private UltraComboEditor cmbCompany;
        private UltraLabel lblDepartment;
        private UltraComboEditor cmbDept;
        private UltraComboEditor cmbCompany1;
        private UltraComboEditor cmbDept1;
        private UltraComboEditor cmbInOutGroup;
        private UltraLabel lblLiftGroup;
        private UltraComboEditor cmbLiftGroup;
        private TableLayoutPanel tableLayoutPanel7;
        private UltraButton btnAllChkGrid;
        private UltraButton btnAllNoChkGrid;

        /// <summary>
        /// These are P/Invoke entries into a native library; both structures are marshalled by
        /// reference, so the native side can read and fill them in place.
        /// </summary>
        [DllImport("NGNConvDll.dll", EntryPoint = "NGN_ConvertToSDKTemplate")]
        private static extern IntPtr NGN_ConvertToSDKTemplate(ref NGN_FDA_TEMPLATE pFDATemplate, ref NGN_TEMPLATE pTemplate);

        [DllImport("NGNConvDll.dll", EntryPoint = "NGN_ConvertToFDATemplate")]
        private static extern IntPtr NGN_ConvertToFDATemplate(ref NGN_TEMPLATE pTemplate, ref NGN_FDA_TEMPLATE pFIMTemplate);

        public SendCardHolderForm()
        {
            InitializeComponent();
            // MinimumSize and Size are both 880×700, so the window opens at its smallest allowed
            // size and can only be enlarged.
            MinimumSize = new Size(880, 700);
            Size = new Size(880, 700);
            // With btnSearch as AcceptButton, pressing Enter in any search box runs the same
            // search as clicking the button.
            AcceptButton = btnSearch;

            // This runs before any handler below is attached, so checking tree nodes or setting
            // combo values during the first fill triggers none of them.
            InitializeForFirst();

            SendToDevice += new ActionHandlerHavingResult(SendInfoForm_SendToDevice);

            btnSearch.Click += new EventHandler(btnSearch_Click);

            //회사가 변경되면 부서항목다시 채움
            cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            cmbCompany1.ValueChanged += new EventHandler(cmbCompany1_ValueChanged);

            btnAllChk_H.Click += new EventHandler(btnAllChk_H_Click);
            btnAllNoChk_H.Click += new EventHandler(btnAllNoChk_H_Click);
            btnAllChk_C.Click += new EventHandler(btnAllChk_C_Click);
            btnAllNoChk_C.Click += new EventHandler(btnAllNoChk_C_Click);
            btnAllChkGrid.Click += new EventHandler(btnAllChkGrid_Click);
            btnAllNoChkGrid.Click += new EventHandler(btnAllNoChkGrid_Click);

            //카드번호 텍스트 박스에 숫자 이외의 값을 입력할 경우 이벤트 처리
            txtCardNo.KeyPress += new KeyPressEventHandler(txtCardNo_KeyPress);
            // All three card number boxes share one KeyPress handler, so the range boxes follow
            // the same digits-only rule as txtCardNo.
            txtFromNo.KeyPress += new KeyPressEventHandler(txtCardNo_KeyPress);
            txtToNo.KeyPress += new KeyPressEventHandler(txtCardNo_KeyPress);

            //복사 붙여넣기 기능 차단.
            ContextMenu blockContext = new ContextMenu();
            // An empty ContextMenu replaces the default right-click menu and its Paste item, and
            // one instance is shared by all three boxes.
            txtCardNo.ContextMenu = blockContext;
            txtFromNo.ContextMenu = blockContext;
            txtToNo.ContextMenu = blockContext;

            // Both trees share the check handler, but only treeKind_C updates m_activeDeviceType
            // on selection.
            treeKind_H.AfterCheck += new AfterNodeChangedEventHandler(treeKind_AfterCheck);
            treeKind_C.AfterCheck += new AfterNodeChangedEventHandler(treeKind_AfterCheck);
            treeKind_C.AfterSelect += new AfterNodeSelectEventHandler(treeKind_C_AfterSelect);

            //삭제 키 막기.
            grdCardHolder.KeyDown += new KeyEventHandler(grid_KeyDown);

        }

        /// <summary>
        /// 선택한 장치의 장치타입 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeKind_C_AfterSelect(object sender, SelectEventArgs e)
        {
            UltraTree tree = (UltraTree)sender;
            // The cast requires the active node's Tag to be a DeviceCommDM; a node carrying
            // anything else makes this line throw.
            DeviceCommDM dmDevice = (DeviceCommDM)tree.ActiveNode.Tag;
            m_activeDeviceType = dmDevice.DeviceType;
        }

        /// <summary>
        /// 편집중이 아닐 때 Delete 키 입력 방지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;
            // Delete still reaches a cell that is being edited, so its text can be erased; outside
            // edit mode the key is marked handled and the grid never acts on it.
            if (grid.ActiveCell == null || grid.ActiveCell.IsInEditMode == false)
            {
                //Delete 키 막기
                if (e.KeyCode == Keys.Delete)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// 트리노드 체크시 포커스 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void treeKind_AfterCheck(object sender, NodeEventArgs e)
        {
            UltraTree tree = (UltraTree)sender;
            // Only checking a node moves focus to it; unchecking leaves the active node where it
            // was.
            if (e.TreeNode.CheckedState == CheckState.Checked)
            {
                tree.ActiveNode = e.TreeNode;
            }
        }

        /// <summary>
        /// 카드번호 관련 텍스트는 숫자만 입력 가능(방향키, 백스페이스는 제외)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            //숫자가 아닌 경우
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) ||
                //또는 Ctrl + C,V 키가 눌린경우입니다.
                Char.IsControl(e.KeyChar) &&
                (
                    e.KeyChar == 22 ||
                    e.KeyChar == 3
                )
                )
            {
                // For example, '7' passes, 'a' is neither numeric nor a control character and is
                // dropped, and Backspace passes because it is a control character other than the
                // two listed. Char.IsNumber also accepts non-ASCII numeric characters, so the test
                // is wider than 0–9.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 회사변경 후속처리 루틴(화면에 해당조건을 세팅한다).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // This rebuilds the whole screen: both trees are refilled for the new company and the
            // grid is rebound to an empty table, which drops any rows already shown.
            InitializeForFirst();
        }

        /// <summary>
        /// 폼이 열리면 트리 구축.
        /// </summary>
        private void InitializeForFirst()
        {
            // Clearing the trees and m_activeDeviceType first means no device type from a node
            // that no longer exists survives the rebuild.
            InitializeControls();
            InitializeTree(this.treeKind_H);
            FillDeviceTree(this.treeKind_H, "");
            InitializeTree(this.treeKind_C);
            FillDeviceTree(this.treeKind_C, "");
            FillStatusList(lstStatus_H);
            // A fresh empty DataTable becomes the grid source on every call, so earlier rows are
            // not carried over.
            InitializeGrid();

            InitializeColor();      //색상변경
        }

        /// <summary>
        /// 필수항목 색상변경
        /// </summary>
        private void InitializeColor()
        {
            // This only colours the five fields; nothing in these methods checks that they are
            // filled.
            txtFromNo.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            txtToNo.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbCompany1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbDept1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbInOutGroup.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        /// <summary>
        /// 트리와 그리드를 초기화 한다.
        /// </summary>
        private void InitializeControls()
        {
            treeKind_H.Nodes.Clear();
            treeKind_C.Nodes.Clear();
            m_activeDeviceType = string.Empty;

            // DropDown style lets the user type into the lift group combo as well as pick from its
            // list.
            cmbLiftGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        }

        /// <summary>
        /// 장치트리를 구축할 트리컨트롤을 초기화 한다.
        /// </summary>
        /// <param name="tree"></param>
        private void InitializeTree(UltraTree tree)
        {
            tree.Nodes.Clear();
            // With HideSelection off, the selected device stays highlighted after the tree loses
            // focus.
            tree.HideSelection = false;
        }

        /// <summary>
        /// 디바이스 트리 채우기.
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="strType"></param>
        private void FillDeviceTree(UltraTree tree, string strType)
        {
            DeviceCommDAL dal = new DeviceCommDAL();
            // Devices are requested by the given type and the current company id, converted to a
            // string.
            DataTable dtDevice = dal.GetAllDeviceItems(strType,Func.ConvStr(Jalrevio.Enterprise.SysEnv.Application.CompanyId));
            DataSyncComm dsc = new DataSyncComm();
          
            // The devices get their checkboxes: the send goes to the ticked ones.
            dsc.SetDeviceTree(tree, strType, dtDevice, true);

            // Expanding every node shows each device checkbox without the user having to open
            // groups.
            tree.ExpandAll();
        }

        /// <summary>
        /// 카드홀더 입력을 위한 그리드 초기화
        /// </summary>
        private void InitializeGrid()
        {
            UltraGrid grid = grdCardHolder;

            // The table has 29 columns. The caption key array below holds 29 entries in the same
            // order, with Cmn_Time repeated once for each of the four time columns.
            DataTable dt = new DataTable("dtPsnCardInfo");
            dt.Columns.Add("PSCCK", typeof(bool));
            dt.Columns.Add("PSCNM", typeof(string));
            dt.Columns.Add("PSCNO", typeof(string));
            dt.Columns.Add("PSCCARDTYPECODE", typeof(string));
            dt.Columns.Add("PSCCARDTYPE", typeof(string));
            dt.Columns.Add("PSCCARDNO", typeof(string));
            dt.Columns.Add("PSCPASSWORD", typeof(string));
            dt.Columns.Add("PSCCARDMODECODE", typeof(string));
            dt.Columns.Add("PSCCARDMODE", typeof(string));
            dt.Columns.Add("ACCESSGROUPID", typeof(int));
            dt.Columns.Add("ACCESSGROUPNAME", typeof(string));
            dt.Columns.Add("PSCISSUEDATE", typeof(DateTime));
            dt.Columns.Add("PSCISSUETIME", typeof(string));
            dt.Columns.Add("PSCRETURNDATE", typeof(DateTime));
            dt.Columns.Add("PSCRETURNTIME", typeof(string));
            dt.Columns.Add("PSCAVAILABLE", typeof(bool));
            dt.Columns.Add("PSCSTARTDATE", typeof(DateTime));
            dt.Columns.Add("PSCSTARTTIME", typeof(string));
            dt.Columns.Add("PSCENDDATE", typeof(DateTime));
            dt.Columns.Add("PSCENDTIME", typeof(string));
            dt.Columns.Add("PSCLOSS", typeof(bool));
            dt.Columns.Add("PSCLOSSDATE", typeof(DateTime));
            dt.Columns.Add("PSCLOSSTIME", typeof(string));
            dt.Columns.Add("PSCUSE", typeof(bool));
            dt.Columns.Add("CMPNM", typeof(string));
            dt.Columns.Add("PSCDESCRIPTION", typeof(string));
            dt.Columns.Add("BIOUSE", typeof(string));
            dt.Columns.Add("PSCID", typeof(int));
            dt.Columns.Add("PSNID", typeof(int));

            grid.DisplayLayout.Bands[0].Tag = new string[] 
			{
				"Cmn_Blank"
                ,"Cmn_EmployeeName"
                ,"Cmn_EmployeeNumber"
                ,"Cmn_CardTypeId"
                ,"Cmn_CardType"
                ,"Cmn_CardNo"
                ,"Cmn_Password"
                ,"Cmn_CardModeId"
                ,"Cmn_CardMode"
                ,"Cmn_AccessGroup"
                ,"Cmn_AccessGroupName"
			    ,"Cmn_IssueDate"
                ,"Cmn_Time"
                ,"Cmn_ReturnDate"
                ,"Cmn_Time"
                ,"Cmn_Available"
			    ,"Cmn_PscStartDate"
                ,"Cmn_Time"
                ,"Cmn_PscEndDate"
                ,"Cmn_Time"
                ,"Cmn_Loss"
                ,"Cmn_LossDate"
                ,"Cmn_Time"
                ,"Cmn_Use"
                ,"Cmn_CompanyName"
                ,"Cmn_Description"
                ,"Cmd_FingerPrintUse"
                ,"Cmn_HiddenObject"
                ,"Cmn_HiddenObject"
            };

            grid.DataSource = dt;

            // The editor masks what is shown with '*'; the value stored in the PSCPASSWORD column
            // is still the typed text.
            UltraTextEditor pswdEditor = new UltraTextEditor();
            pswdEditor.PasswordChar = '*';
            this.grdCardHolder.DisplayLayout.Bands[0].Columns["PSCPASSWORD"].EditorControl = pswdEditor;

            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            // Six columns are hidden: the two code columns, ACCESSGROUPID, BIOUSE, PSCID and
            // PSNID. They still hold their values in the table, and the last two carry the
            // Cmn_HiddenObject caption key.
            GridControl.HideColumns(grid, 0, new string[] { "PSCCARDTYPECODE" });
            GridControl.HideColumns(grid, 0, new string[] { "PSCCARDMODECODE" });
            GridControl.HideColumns(grid, 0, new string[] { "ACCESSGROUPID" });
            GridControl.HideColumns(grid, 0, new string[] { "BIOUSE" });
            GridControl.HideColumns(grid, 0, new string[] { "PSCID" });
            GridControl.HideColumns(grid, 0, new string[] { "PSNID" });

            GridControl.SetLayout(grid);
            GridControl.SetColumnEditable(true, grid, 0, new string[] { "PSCCK" });

            this.grdCardHolder.DisplayLayout.Scrollbars = Scrollbars.Both;
            // UseFixedHeaders has to be on for Header.Fixed to work; it keeps the checkbox column
            // pinned at the left while the grid scrolls sideways across its wide columns.
            grid.DisplayLayout.UseFixedHeaders = true;
            columns["PSCCK"].Header.Fixed = true;
        }

        /// <summary>
        /// 콤보에 ALL 포함된 회사 입력-사용안함
        /// </summary>
        /// <param name="UltraComboEditor"></param>
        private void FillCompanyWithAll(UltraComboEditor UltraComboEditor)
        {
            DeviceCommDAL dal = new DeviceCommDAL();
            ListControl.SetControlData(UltraComboEditor, dal.GetCompanyWithAll(), false);
            if (UltraComboEditor != null)
                UltraComboEditor.Value = 0;
        }

        /// <summary>
        /// 회사정보 그대로 리스트로 저장
        /// </summary>
        /// <param name="UltraComboEditor"></param>
        private void FillCompany(UltraComboEditor UltraComboEditor)
        {
            DeviceCommDAL dal = new DeviceCommDAL();
            // Unlike the WithAll variants, this leaves the combo with no preset value.
            ListControl.SetControlData(UltraComboEditor, dal.GetCompany(), false);
        }

        /// <summary>
        /// 부서정보 콤보박스에 저장(선택 시 출입그룹 검색)
        /// </summary>
        /// <param name="UltraComboEditor"></param>
        private void FillDeptWithAll(UltraComboEditor UltraComboEditor, string strCompany)
        {
            DeviceCommDAL dal = new DeviceCommDAL();
            // The department list for the given company code is loaded, and then Value 0 is set to
            // preselect that entry.
            ListControl.SetControlData(UltraComboEditor, dal.GetDeptWithAll(strCompany), false);
            if (UltraComboEditor != null)
                UltraComboEditor.Value = 0;
        }

        private void FillDept(UltraComboEditor UltraComboEditor, string strCompany)
        {
            DeviceCommDAL dal = new DeviceCommDAL();
            // This loads the same kind of department list as FillDeptWithAll but leaves the
            // selection untouched.
            ListControl.SetControlData(UltraComboEditor, dal.GetDept(strCompany), false);
        }

        /// <summary>
        /// 출입그룹정보 콤보박스에 저장.
        /// </summary>
        /// <param name="UltraComboEditor"></param>
        private void FillInOutGroup(UltraComboEditor UltraComboEditor, string strCompany)
        {
            DeviceCommDAL dal = new DeviceCommDAL();
            // Access groups are loaded for the given company code, so this list must be refilled
            // whenever the company changes.
            ListControl.SetControlData(UltraComboEditor, dal.GetAccessGroupCombo(strCompany), false);
        }

        /// <summary>
        /// 입력할 리스트뷰 초기화
        /// </summary>
        /// <param name="ulst"></param>
        private void FillStatusList(UltraListView ulst)
        {
            // Items and sub-item columns are cleared first, so calling this again rebuilds the
            // list instead of adding a second pair of columns.
            ulst.Items.Clear();
            ulst.SubItemColumns.Clear();
            ulst.View = UltraListViewStyle.Details;
            ulst.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.None;
            // A zero image size keeps the rows from reserving space for icons.
            ulst.ViewSettingsDetails.ImageSize = new Size(0, 0);
            ulst.ViewSettingsDetails.ImageSize = new Size(0, 0);
            ulst.ViewSettingsDetails.FullRowSelect = true;

            // These two sub-item columns plus the main column give three columns; the keys "1" and
            // "2" name them only within the list.
            ulst.SubItemColumns.Add("1");
            ulst.SubItemColumns.Add("2");

            // The choice is made by control name. lstStatus_H, the list passed from
            // InitializeForFirst, gets 80/120/300 pixels (500 in total); any other list gets
            // 100/200/450 (750 in total).
            if (ulst.Name == "lstStatus_H")
            {
                ulst.MainColumn.Width = 80;
                ulst.SubItemColumns[0].Width = 120;
                ulst.SubItemColumns[1].Width = 300;
            }
            else
            {
                ulst.MainColumn.Width = 100;
                ulst.SubItemColumns[0].Width = 200;
                ulst.SubItemColumns[1].Width = 450;
            }
            // Headers of all three columns are centred after the widths are set.
            ulst.MainColumn.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ulst.SubItemColumns[0].HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ulst.SubItemColumns[1].HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

        }
    }


}
