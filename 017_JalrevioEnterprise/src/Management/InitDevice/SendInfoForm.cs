/*
 * Loads reader-device trees for three tabs (types "C", "B" and empty) for the current company,
 * along with status lists and an empty card holder grid. When a node in the C or B tree is checked
 * or unchecked, the form recounts the checked nodes and collects their DeviceType values into an
 * array in tree-walk order. It then refills that tab's description list with the configuration
 * items for those types and keeps the array in a field. The field chkDeviceIndex is a write cursor
 * that both tree handlers share, so it must be reset to zero before each collection pass. Static
 * helpers fill the company, department and access group combos from DeviceCommDAL, using one
 * common column setup.
 */
namespace Jalrevio.Enterprise.Management.InitDevice
{
    #region usings
    //*******************
    // * SYSTEM NAMESPACE
    //*******************
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    //******************
    // * CUSTOM NAMESPACE
    //******************
    using Jalrevio.Forms.StarControls;
    using Jalrevio.Functions;
    using Jalrevio.Functions.Form.Data;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.Action;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Common;
    using Jalrevio.Enterprise.Common.Popup;
    using Jalrevio.Enterprise.Functions.Data;
    using Jalrevio.Enterprise.Setting;
    #endregion

    public partial class SendInfoForm : BaseSendCardHolderForm
    {     

        #region ===== instance varaibles =====

        private int _tscId;
        static bool bRestartCS = false;

        private Jalrevio.Functions.IniConfig _systemIniConfig;

        /// <summary>
        /// Number of checked nodes in treeKind_C, recomputed by a full recount on every check
        /// change in that tree.
        /// </summary>
        private int chkControllerCnt;
        private int chkBioCnt;
        /// <summary>
        /// Next free slot in the array that chkDeviceTypeInfo is filling; the C and B handlers both
        /// use it, and each resets it to zero first.
        /// </summary>
        private int chkDeviceIndex;
        private int progressStep;
        private Jalrevio.Enterprise.Common.Popup.Progressing prg;

        /// <summary>
        /// DeviceType values of the nodes last checked in treeKind_C, in the order
        /// chkDeviceTypeInfo found them; each check change replaces the whole array.
        /// </summary>
        private string[] m_conDeviceType;
        private string[] m_bioDeviceType;
        #endregion

        #region ===== controls =====

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinListView.UltraListView lstDesc_C;
        private Infragistics.Win.UltraWinListView.UltraListView lstStatus_C;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton btnAllNoChk1_B;
        private Infragistics.Win.UltraWinTree.UltraTree treeKind_B;
        private Infragistics.Win.Misc.UltraButton btnAllChk1_B;
        private Infragistics.Win.UltraWinListView.UltraListView lstDesc_B;
        private Infragistics.Win.UltraWinListView.UltraListView lstStatus_B;
        private Infragistics.Win.Misc.UltraButton btnAllChk_B;
        private Infragistics.Win.Misc.UltraButton btnAllNoChk_B;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.UltraWinTree.UltraTree treeKind_H;
        private Infragistics.Win.UltraWinListView.UltraListView lstStatus_H;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbInOutGroup;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCompany1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblInOutGroup;
        private Infragistics.Win.Misc.UltraLabel lblComp;
        private Infragistics.Win.Misc.UltraLabel lblCardNo;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.Misc.UltraLabel lblEmpNo;
        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtToNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCardNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmpNm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmpNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFromNo;
        private System.Windows.Forms.RadioButton rdoChoice3;
        private System.Windows.Forms.RadioButton rdoChoice1;
        private Infragistics.Win.Misc.UltraButton btnAllNoChk_H;
        private Infragistics.Win.Misc.UltraButton btnAllChk_H;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCardHolder;
        private Infragistics.Win.Misc.UltraLabel lblDept;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbDept;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnAllChk_C;
        private Infragistics.Win.Misc.UltraButton btnAllNoChk_C;
        private Infragistics.Win.Misc.UltraButton btnAllChk1_C;
        private Infragistics.Win.Misc.UltraButton btnAllNoChk1_C;
        private Infragistics.Win.UltraWinTree.UltraTree treeKind_C;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Jalrevio.Forms.StarControls.Titler ttlChoice_C;
        private Infragistics.Win.Misc.UltraLabel lblKind_C;
        private Infragistics.Win.Misc.UltraLabel lblDesc_C;
        private Jalrevio.Forms.StarControls.Titler ttlResult_C;
        private Jalrevio.Forms.StarControls.Titler ttlResult_B;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel lblKind_B;
        private Jalrevio.Forms.StarControls.Titler ttlChoice_B;
        private Infragistics.Win.Misc.UltraLabel lblDesc_B;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Infragistics.Win.Misc.UltraLabel lblKind_H;
        private Jalrevio.Forms.StarControls.Titler ttlChoice_H;
        private Infragistics.Win.Misc.UltraLabel lblDesc_H;
        private Jalrevio.Forms.StarControls.Titler ttlCardHolder_H;
        private Infragistics.Win.Misc.UltraLabel lblCardNoRange;
        private Infragistics.Win.Misc.UltraLabel lblWhere;
        private Jalrevio.Forms.StarControls.Titler ttlSearchResult;
        private Jalrevio.Forms.StarControls.Titler ttlResult_H;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        #endregion

        private Jalrevio.Enterprise.Setting.ReceiveSystemInformationDM ReceiveSystemInformationData = new Jalrevio.Enterprise.Setting.ReceiveSystemInformationDM();

        public SendInfoForm()
        {
            InitializeComponent();
            // Minimum and starting size are the same, so the form opens at the smallest size it
            // allows and can only grow.
            MinimumSize = new Size(650, 600);                        
            Size = new Size(650, 600);

            // Runs after InitializeComponent because it fills the designer-created trees, lists
            // and grid, which must already exist.
            InitializeForFirst();

            // Hooks this form's handler to the inherited SendToDevice event.
            SendToDevice += new ActionHandlerHavingResult(SendInfoForm_SendToDevice);

            btnSearch.Click += new EventHandler(btnSearch_Click); // 검색버튼
            cmbCompany1.ValueChanged += new EventHandler(cmbCompany1_ValueChanged); // 회사 선택
            treeKind_C.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(treeKind_C_AfterCheck); // 컨트롤러 리더기 디바이스 선택
            treeKind_B.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(treeKind_B_AfterCheck); // 바이오스테이션 리더기 디바이스 선택
            
            btnAllChk_C.Click += new EventHandler(btnAllChk_C_Click);     // 전체 적용
            btnAllChk_B.Click += new EventHandler(btnAllChk_B_Click);     // 전체 적용
            btnAllChk_H.Click += new EventHandler(btnAllChk_H_Click);     // 전체 적용

            btnAllNoChk_C.Click += new EventHandler(btnAllNoChk_C_Click); // 적용 해제
            btnAllNoChk_B.Click += new EventHandler(btnAllNoChk_B_Click); // 적용 해제
            btnAllNoChk_H.Click += new EventHandler(btnAllNoChk_H_Click); // 적용 해제
            btnAllChk1_C.Click += new EventHandler(btnAllChk1_C_Click);
            btnAllNoChk1_C.Click += new EventHandler(btnAllNoChk1_C_Click);
            btnAllChk1_B.Click += new EventHandler(btnAllChk1_B_Click);
            btnAllNoChk1_B.Click += new EventHandler(btnAllNoChk1_B_Click);
        }               

        /// <summary>
        /// 컨트롤러 리더기 Tree에 체크되있는 아이템 DeviceType 배열에 셋팅하는 함수
        /// </summary>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void treeKind_C_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // The tree comes from sender, but the recount and collection below always walk
            // treeKind_C, so this handler only gives correct results when attached to that tree.
            Infragistics.Win.UltraWinTree.UltraTree treeKind = (Infragistics.Win.UltraWinTree.UltraTree)sender;
            if (e.TreeNode.CheckedState == CheckState.Checked)
            {
                // Only a newly checked node becomes the active node; unchecking leaves the active
                // node as it was.
                treeKind.ActiveNode = e.TreeNode;
                // This running adjustment is replaced by the full recount below, so the final
                // value of chkControllerCnt never depends on it.
                chkControllerCnt = chkControllerCnt + 1;
            }
            else
            {
                chkControllerCnt = chkControllerCnt - 1;
            }
            // The array is sized by counting every checked node in the tree, so it matches the
            // number of entries chkDeviceTypeInfo writes, including checked floor and in/out nodes.
            chkControllerCnt = CountCheckedNodes(treeKind_C.Nodes);
            string[] chkDeviceType = new string[chkControllerCnt];
            // The shared cursor must start at zero, or chkDeviceTypeInfo would write past the end
            // of the freshly sized array.
            chkDeviceIndex = 0;
            chkDeviceTypeInfo(treeKind_C.Nodes, chkDeviceType);
            // Rebuilds lstDesc_C from scratch for exactly the types now checked, so unchecking a
            // device drops its configuration items at once.
            FillConfigList(lstDesc_C, chkDeviceType);
            m_conDeviceType = chkDeviceType;
        }

        /// <summary>
        /// Walks the whole subtree recursively and counts nodes whose state is exactly Checked; a
        /// tri-state parent that is only partly checked (Indeterminate) is not counted. Example: a
        /// floor with two of three devices checked gives 2, and checking the third makes the floor
        /// Checked too, giving 4.
        /// </summary>
        private int CountCheckedNodes(Infragistics.Win.UltraWinTree.TreeNodesCollection trNode)
        {
            int cnt = 0;
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode unode in trNode)
            {
                // Children are counted before the node itself; the order does not affect the sum,
                // but it matches the walk in chkDeviceTypeInfo.
                cnt = cnt + CountCheckedNodes(unode.Nodes);
                if (unode.CheckedState == CheckState.Checked)
                {
                    cnt = cnt + 1;
                }
            }
            return cnt;
        }

        /// <summary>
        /// UltraTreeNode의 Tag에서 DeviceType을 찾아 DeviceType 배열 셋팅
        /// </summary>
        /// <param name="trNode">UltraTreeNode.Nodes</param>
        /// <param name="DeviceType">리턴값</param>
        /// <remarks></remarks>
        private void chkDeviceTypeInfo(Infragistics.Win.UltraWinTree.TreeNodesCollection trNode, string[] DeviceType)
        {
            // Fills DeviceType in post-order, writing at the shared chkDeviceIndex and advancing
            // it once per Checked node. The caller must size the array with CountCheckedNodes over
            // the same collection and reset the cursor to zero first.
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode unode in trNode)
            {
                // Descending before the node's own check means a checked floor's devices come
                // before the floor itself. Example: floor F with devices D1 and D2 all checked
                // fills slots 0=D1, 1=D2, 2=F.
                if (unode.Nodes.Count > 0)
                {
                    chkDeviceTypeInfo(unode.Nodes, DeviceType);
                }

                if (unode.CheckedState == CheckState.Checked)
                {
                    // Every node built by FillDeviceTree carries a DeviceCommDM in Tag, so this
                    // cast holds for those nodes; floor and in/out rows also supply a DeviceType
                    // from their data row.
                    DeviceCommDM tag = (Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM)unode.Tag;
                    // Array.SetValue throws if the index reaches the array length, which is why
                    // the count and this walk must cover the same set of Checked nodes.
                    DeviceType.SetValue(tag.DeviceType, chkDeviceIndex);
                    chkDeviceIndex = chkDeviceIndex + 1;
                }
            }   
        }

        /// <summary>
        /// 바이오스테이션 리더기 Tree Node에 체크된 리더기들의 DeviceType 배열 셋팅
        /// </summary>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void treeKind_B_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // Mirrors the controller handler for treeKind_B: the recount goes into chkBioCnt, the
            // list refilled is lstDesc_B, and the result is stored in m_bioDeviceType.
            Infragistics.Win.UltraWinTree.UltraTree treeKind = (Infragistics.Win.UltraWinTree.UltraTree)sender;
            if (e.TreeNode.CheckedState == CheckState.Checked)
            {
                treeKind.ActiveNode = e.TreeNode;
                chkBioCnt = chkBioCnt + 1;
            }
            else
            {
                chkBioCnt = chkBioCnt - 1;
            }
            // The full recount replaces the increment or decrement above, and it sizes the array
            // exactly for the walk that follows.
            chkBioCnt = CountCheckedNodes(treeKind_B.Nodes);
            string[] chkDeviceType = new string[chkBioCnt];
            chkDeviceIndex = 0;
            chkDeviceTypeInfo(treeKind_B.Nodes, chkDeviceType);
            FillConfigList(lstDesc_B, chkDeviceType);
            m_bioDeviceType = chkDeviceType;

        }

        /// <summary>
        /// 회사 바뀔 때 발생하는 이벤트
        /// </summary>
        /// <remarks></remarks>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // Rebuilds the trees, lists, grid and colors from scratch, because FillDeviceTree
            // reads the current SysEnv.Application.CompanyId and the old company's nodes would
            // otherwise remain.
            InitializeForFirst();
        }   

        /// <summary>
        /// 폼 초기화
        /// </summary>
        /// <remarks></remarks>
        private void InitializeForFirst()
        {
            // Clearing comes first so that rebuilding after a company change starts from empty
            // trees and description lists.
            InitializeControls();

            InitializeTree(treeKind_C);
            // "C" selects controller readers, "B" selects biostation readers, and the empty string
            // asks for the attendance tree for the H tab.
            FillDeviceTree(treeKind_C, Jalrevio.Functions.Func.ConvStr('C'));

            InitializeTree(treeKind_B);
            FillDeviceTree(treeKind_B, Jalrevio.Functions.Func.ConvStr('B'));
	
            InitializeTree(treeKind_H);
            FillDeviceTree(treeKind_H, "");

            // Status lists are filled after the trees.
            FillStatusList(lstStatus_C);
            FillStatusList(lstStatus_B);
            FillStatusList(lstStatus_H);
	
            // The grid is built empty here; the required-field colors are applied last.
            InitializeGrid();
            InitializeColor();
        }

        /// <summary>
        /// 필수입력 필드 색상 설정
        /// </summary>
        /// <remarks></remarks>
        private void InitializeColor()
        {
            // Marks the card number range fields and the company, department and access group
            // combos as required input.
            txtFromNo.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            txtToNo.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            cmbCompany1.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbDept.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbInOutGroup.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        /// <remarks></remarks>
        private void InitializeControls()
        {
            // Only the three trees and the C and B description lists are emptied here; the status
            // lists and the grid are rebuilt by their own steps in InitializeForFirst.
            treeKind_C.Nodes.Clear();
            treeKind_B.Nodes.Clear();
            treeKind_H.Nodes.Clear();

            lstDesc_B.Items.Clear();
            lstDesc_C.Items.Clear();
        }

        /// <summary>
        /// Tree 초기화
        /// </summary>
        /// <param name="tree">Tree</param>
        /// <remarks></remarks>
        private void InitializeTree(Infragistics.Win.UltraWinTree.UltraTree tree)
        {
            tree.Nodes.Clear();
            // Keeps the selected node highlighted even when the tree does not have focus.
            tree.HideSelection = false;
        }

        /// <summary>
        /// 리더기 Tree 생성
        /// </summary>
        /// <param name="tree">리더기 Tree</param>
        /// <param name="strType">리더기 종류(C:컨트롤러 리더기, B:바이오스테이션 리더기, 공백:근태관리정보-사번,성명,출입구룹)</param>
        /// <remarks></remarks>
        private void FillDeviceTree(Infragistics.Win.UltraWinTree.UltraTree tree, string strType)
        {
            // One query returns all rows for the tree type and current company; floors, in/out
            // groups and devices arrive together and are sorted into levels by the TYPE column.
            DataTable dt = new DeviceCommDAL().GetAllDeviceItems(strType, Func.ConvStr(SysEnv.Application.CompanyId));
            Infragistics.Win.UltraWinTree.UltraTreeNode node; 
            DeviceCommDM Dcdm;
            foreach (DataRow dr in dt.Rows)
            {
                node = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                Dcdm = new DeviceCommDM();

                Dcdm.SiteID = Func.ConvInt(dr["SITEID"]);
                Dcdm.LoopID = Func.ConvInt(dr["LOOPID"]);
                Dcdm.DeviceID = Func.ConvInt(dr["DEVICEID"]);
                Dcdm.DeviceIDX = Func.ConvInt(dr["DEVICEIDX"]);
                Dcdm.DeviceNm = Func.ConvStr(dr["NAME"]);
                Dcdm.DeviceType = Func.ConvStr(dr["DEVICETYPE"]);
                Dcdm.DeviceTypeCd = Func.ConvStr(dr["DEVICESECTION"]);
                // CommType is not read from the row; it is looked up from DeviceProtocol by the
                // row's LOOPID.
                Dcdm.CommType = Func.ConvStr(new DeviceProtocol().GetCommType(Func.ConvInt(dr["LOOPID"])));
                Dcdm.Icon = Func.ConvStr(dr["ICON"]);
                Dcdm.ParentKey = Func.ConvStr(dr["PARENTKEY"]);
                node.Tag = Dcdm;
                // The trimmed MYKEY becomes the node key, and child rows find their parent by
                // matching their PARENTKEY against it.
                node.Key = dr["MYKEY"].ToString().Trim();
                node.Text = dr["NAME"].ToString().Trim();
                // TYPE "1" rows become top-level nodes, TYPE "2" rows attach under their parent,
                // and any other value is treated as a device leaf.
                if (dr["TYPE"].ToString().Trim() == "1")
                {
                    // 층 설정
                    node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    // Tri-state boxes let a floor show Indeterminate when only some children are
                    // checked; such nodes are left out by CountCheckedNodes and chkDeviceTypeInfo.
                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBoxTriState;
                    node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(Dcdm.Icon));
                    node.Override.NodeSpacingBefore = 4;
                    tree.Nodes.Add(node);
                }
                else if (dr["TYPE"].ToString().Trim() == "2")
                {
                    // 인/아웃 설정
                    node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBoxTriState;
                    node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(Dcdm.Icon));
                    node.Override.NodeSpacingBefore = 4;
                    // If no node with this PARENTKEY exists yet, the row is silently skipped, so
                    // parent rows must come before their children in the query result.
                    if (tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
                    {
                        tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(node);
                    }
                }
                else
                {
                    // 단말기 설정
                    node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                    // Devices get a plain two-state box, and clicking the node's text also toggles
                    // it, which raises AfterCheck just like clicking the box.
                    node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    node.LeftImages.Add(Jalrevio.Enterprise.SysResource.GetBitmapByName(Dcdm.Icon));
                    node.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.CheckBoxToggle;

                    // Same rule as for in/out rows: a device whose parent node has not been added
                    // yet does not appear in the tree.
                    if (tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])) != null)
                    {
                        tree.GetNodeByKey(Func.ConvStr(dr["PARENTKEY"])).Nodes.Add(node);
                    }
                }
            }
            // Expands every level so all checkable devices are visible without manual expanding.
            tree.ExpandAll();
        }        

        /// <summary>
        /// 사원리스트 그리드 초기화
        /// </summary>
        /// <remarks></remarks>
        private void InitializeGrid()
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grd = this.grdCardHolder;

            // Defines the 29-column schema of the card holder grid; the table starts with no rows.
            DataTable datTable = new DataTable("dtPsnCardInfo");
            datTable.Columns.Add("PSCCK", typeof(bool));
            datTable.Columns.Add("PSCNM", typeof(string));
            datTable.Columns.Add("PSCNO", typeof(string));
            datTable.Columns.Add("PSCCARDTYPECODE", typeof(string));
            datTable.Columns.Add("PSCCARDTYPE", typeof(string));
            datTable.Columns.Add("PSCCARDNO", typeof(string));
            datTable.Columns.Add("PSCPASSWORD", typeof(string));
            datTable.Columns.Add("PSCCARDMODECODE", typeof(string));
            datTable.Columns.Add("PSCCARDMODE", typeof(string));
            datTable.Columns.Add("ACCESSGROUPID", typeof(int));
            datTable.Columns.Add("ACCESSGROUPNAME", typeof(string));
            datTable.Columns.Add("PSCISSUEDATE", typeof(DateTime));
            datTable.Columns.Add("PSCISSUETIME", typeof(string));
            datTable.Columns.Add("PSCRETURNDATE", typeof(DateTime));
            datTable.Columns.Add("PSCRETURNTIME", typeof(string));
            datTable.Columns.Add("PSCAVAILABLE", typeof(bool));
            datTable.Columns.Add("PSCSTARTDATE", typeof(DateTime));
            datTable.Columns.Add("PSCSTARTTIME", typeof(string));
            datTable.Columns.Add("PSCENDDATE", typeof(DateTime));
            datTable.Columns.Add("PSCENDTIME", typeof(string));
            datTable.Columns.Add("PSCLOSS", typeof(bool));
            datTable.Columns.Add("PSCLOSSDATE", typeof(DateTime));
            datTable.Columns.Add("PSCLOSSTIME", typeof(string));
            datTable.Columns.Add("PSCUSE", typeof(bool));
            datTable.Columns.Add("CMPNM", typeof(string));
            datTable.Columns.Add("PSCDESCRIPTION", typeof(string));
            datTable.Columns.Add("BIOUSE", typeof(string));
            datTable.Columns.Add("PSCID", typeof(int));
            datTable.Columns.Add("PSNID", typeof(int));

            // Holds one localization key for each of the 29 columns, in the same order, so a
            // column added to the table needs a key at the matching position here.
            grdCardHolder.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_Blank",
                "Cmn_EmployeeName",
                "Cmn_EmployeeNumber",
                "Cmn_CardTypeId",
                "Cmn_CardType",
                "Cmn_CardNo",
                "Cmn_Password",
                "Cmn_CardModeId",
                "Cmn_CardMode",
                "Cmn_AccessGroup",
                "Cmn_AccessGroupName",
                "Cmn_IssueDate",
                "Cmn_Time",
                "Cmn_ReturnDate",
                "Cmn_Time",
                "Cmn_Available",
                "Cmn_PscStartDate",
                "Cmn_Time",
                "Cmn_PscEndDate",
                "Cmn_Time",
                "Cmn_Loss",
                "Cmn_LossDate",
                "Cmn_Time",
                "Cmn_Use", "Cmn_CompanyName",
                "Cmn_Description",
                "Cmd_FingerPrintUse", "Cmn_HiddenObject", "Cmn_HiddenObject"
            };
            // Binding the empty table creates the band's columns, which the password editor, hide
            // and edit calls below look up by key.
            grd.DataSource = datTable;

            // Gives the password column its own editor that masks the value with asterisks.
            Infragistics.Win.UltraWinEditors.UltraTextEditor txt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt.PasswordChar = '*';
            grdCardHolder.DisplayLayout.Bands[0].Columns["PSCPASSWORD"].EditorControl = txt;
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = grd.DisplayLayout.Bands[0].Columns;

            // Hides the code and ID columns (card type code, card mode code, access group ID,
            // BIOUSE, PSCID, PSNID); they stay in the table but are not shown.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grd, 0, new string[] { "PSCCARDTYPECODE" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grd, 0, new string[] { "PSCCARDMODECODE" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grd, 0, new string[] { "ACCESSGROUPID" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grd, 0, new string[] { "BIOUSE" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grd, 0, new string[] { "PSCID" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grd, 0, new string[] { "PSNID" });

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grd);
            // Only the PSCCK check column is made editable here.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grd, 0, new string[] { "PSCCK" });

            grdCardHolder.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            grd.DisplayLayout.UseFixedHeaders = true;
            // Fixing the check column's header keeps it in view while the many date and time
            // columns scroll sideways.
            cols["PSCCK"].Header.Fixed = true;
        }

        /// <summary>
        /// 회사 Grid Combo 설정
        /// </summary>
        /// <param name="gridCombo">회사 Combo</param>
        /// <remarks></remarks>
        public static void FillCompany(Infragistics.Win.UltraWinGrid.UltraCombo gridCombo)
        {
            // DropDownList restricts the combo to values from its list. An empty two-column schema
            // is bound first so InitCols can style columns 0 and 1, and then SetControlData loads
            // the rows from GetCompany.
            gridCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            DataTable dt = new DataTable("TABLE_COMPANY");
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("CMPNAME", typeof(string));
            gridCombo.DataSource = dt;

            // Localization keys for the two columns, in column order.
            gridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_CompanyCode", "Cmn_CompanyName" };

            // Column 0 is 80 wide and column 1 is 150 wide, both centered and Disabled so the
            // dropdown rows cannot be edited.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(   // 회사코드
                gridCombo, 0, 0, 80,
                SysVariable.Localizer.GetLocalizedForm("Cmn_Code"),
                Infragistics.Win.HAlign.Center,
                Infragistics.Win.UltraWinGrid.ColumnStyle.Edit,
                Infragistics.Win.UltraWinGrid.Activation.Disabled,
                "",
                Infragistics.Win.HAlign.Center);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(   // 회사명
                gridCombo, 0, 1, 150,
                SysVariable.Localizer.GetLocalizedForm("Cmn_Name"),
                Infragistics.Win.HAlign.Center,
                Infragistics.Win.UltraWinGrid.ColumnStyle.Edit,
                Infragistics.Win.UltraWinGrid.Activation.Disabled,
                "",
                Infragistics.Win.HAlign.Center);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridCombo);

            // Loads the companies from DeviceCommDAL, passing CMPID and CMPNAME as the two column
            // keys that match the schema above.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridCombo, new DeviceCommDAL().GetCompany(), "CMPID", "CMPNAME");
        }

        /// <summary>
        /// 부서 Grid Combo 설정
        /// </summary>
        /// <param name="gridCombo">부서 Combo</param>
        /// <remarks></remarks>
        public static void FillDept(Infragistics.Win.UltraWinGrid.UltraCombo gridCombo, string strCompany)
        {
            // Same setup as FillCompany, but the rows come from GetDept, filtered by the
            // strCompany argument, and the keys are DEPID and DEPNAME.
            gridCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            DataTable dt = new DataTable("TABLE_DEPT");
            dt.Columns.Add("DEPID", typeof(int));
            dt.Columns.Add("DEPNAME", typeof(string));
            gridCombo.DataSource = dt;

            gridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_DepartmentCode", "Cmn_DepartmentName" };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(   // 부서코드
                gridCombo, 0, 0, 80,
                SysVariable.Localizer.GetLocalizedForm("Cmn_Code"),
                Infragistics.Win.HAlign.Center,
                Infragistics.Win.UltraWinGrid.ColumnStyle.Edit,
                Infragistics.Win.UltraWinGrid.Activation.Disabled,
                "",
                Infragistics.Win.HAlign.Center);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(   // 부서명
                gridCombo, 0, 1, 150,
                SysVariable.Localizer.GetLocalizedForm("Cmn_Name"),
                Infragistics.Win.HAlign.Center,
                Infragistics.Win.UltraWinGrid.ColumnStyle.Edit,
                Infragistics.Win.UltraWinGrid.Activation.Disabled,
                "",
                Infragistics.Win.HAlign.Center);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridCombo);

            // The department list depends on strCompany, so it has to be filled again whenever the
            // chosen company changes.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridCombo, new DeviceCommDAL().GetDept(strCompany), "DEPID", "DEPNAME");
        }

        /// <summary>
        /// 출입구룹 Grid Combo 설정
        /// </summary>
        /// <param name="gridCombo">출입구룹 Combo</param>
        /// <remarks></remarks>
        public static void FillInOutGroup(Infragistics.Win.UltraWinGrid.UltraCombo gridCombo, string strCompany)
        {
            // Same setup as FillCompany for access groups; the rows come from GetAccessGroup for
            // strCompany, with keys ACGID and ACGNAME.
            gridCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            DataTable dt = new DataTable("TABLE_ACCESS");
            dt.Columns.Add("ACGID", typeof(int));
            dt.Columns.Add("ACGNAME", typeof(string));
            gridCombo.DataSource = dt;

            gridCombo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Code", "Cmn_AccessGroupName" };

            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(   // 출입구룹코드
                gridCombo, 0, 0, 80,
                SysVariable.Localizer.GetLocalizedForm("Cmn_Code"),
                Infragistics.Win.HAlign.Center,
                Infragistics.Win.UltraWinGrid.ColumnStyle.Edit,
                Infragistics.Win.UltraWinGrid.Activation.Disabled,
                "",
                Infragistics.Win.HAlign.Center);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(   // 출입구룹명
                gridCombo, 0, 1, 150,
                SysVariable.Localizer.GetLocalizedForm("Cmn_Name"),
                Infragistics.Win.HAlign.Center,
                Infragistics.Win.UltraWinGrid.ColumnStyle.Edit,
                Infragistics.Win.UltraWinGrid.Activation.Disabled,
                "",
                Infragistics.Win.HAlign.Center);

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridCombo);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridCombo, new DeviceCommDAL().GetAccessGroup(strCompany), "ACGID", "ACGNAME");
        }

        /// <summary>
        /// 리더기 종류 List 셋팅
        /// </summary>
        /// <param name="ulst">리더기종류 UltraListView</param>
        /// <param name="strType">리더기 종류의 배열</param>
        /// <remarks></remarks>
        private void FillConfigList(Infragistics.Win.UltraWinListView.UltraListView ulst, string[] strType)
        {
            // One query returns the configuration items for all checked device types at once; each
            // row is added unfiltered, with POLISTCD as the item key and PONM as its value.
            DataTable dt = new DeviceCommDAL().GetAllConfigList(strType);

            // Clearing first makes the list show only the current selection, never items left from
            // an earlier one.
            ulst.Items.Clear();
            ulst.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            ulst.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            ulst.ViewSettingsList.MultiColumn = false;
            ulst.ViewSettingsList.ImageSize = new Size(0, 0);
            ulst.ViewSettingsList.ImageSize = new Size(0, 0);

                foreach (DataRow dr in dt.Rows)
                {
                    ulst.Items.Add(Func.ConvStr(dr["POLISTCD"]), dr["PONM"]);
                }
          
        }

        /// <summary>
        /// 리더기 종류 List 셋팅(C10, C11은 23번 항목 제외)
        /// </summary>
        /// <param name="ulst"></param>
        /// <param name="strType"></param>
        private void FillConfigList(Infragistics.Win.UltraWinListView.UltraListView ulst, string strType)
        {
            // Single-type version of the list filler: it skips the row whose POLISTCD is "23" only
            // when strType is "C10" or "C11". Example: for "C10" item 23 is left out, while for
            // "C12" it is added like any other row.
            DataTable dt = new DeviceCommDAL().GetAllConfigList(strType);

            ulst.Items.Clear();
            ulst.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            ulst.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            ulst.ViewSettingsList.MultiColumn = false;
            ulst.ViewSettingsList.ImageSize = new Size(0, 0);
            ulst.ViewSettingsList.ImageSize = new Size(0, 0);

                foreach (DataRow dr in dt.Rows)
                {
                    // The POLISTCD is compared as a trimmed-free string, so only an exact "23"
                    // triggers the type check.
                    if (Func.ConvStr(dr["POLISTCD"]) == "23")
                    {
                        if (strType != "C10" && strType != "C11")
                        {
                            ulst.Items.Add(Func.ConvStr(dr["POLISTCD"]), dr["PONM"]);
                        }
                    }
                    else
                    {
                        ulst.Items.Add(Func.ConvStr(dr["POLISTCD"]), dr["PONM"]);
                    }
                }
           

        }
    }
}
