/*
 * Shows the data held in the dsSync data set for a chosen device, and lets the user page through
 * it in a grid. Two device trees are filled from DeviceCommDAL for the current company, one with
 * type code C and one with type code B. Each node carries a DeviceCommDM in its Tag. Choosing an
 * entry in lstDesc_C sets the grid title and turns on the paging buttons for the entries keyed 5
 * and 8. Those buttons look up tables named DT_{device index}_{entry key}_{page} and bind a copy
 * of the match to grdSync_C. A company change rebuilds both trees, and InitializeGridDataTable
 * holds the column layout for each entry key and page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using Infragistics.Win.Misc;

using Jalrevio.Functions;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.Management.DataSync;
using Jalrevio.Enterprise.Management.InitDevice;

namespace Jalrevio.Enterprise.Management.SyncData
{
    public partial class SyncInfoDeviceForm : BaseChildAuthActionForm
    {
        /// <summary>
        /// Created together with the form, so the field already holds an instance before any
        /// handler runs.
        /// </summary>
        private ReceiveSystemInformationDM ReceiveSystemInformationData = new ReceiveSystemInformationDM();

        //####################################################################################################################################
        //폼 초기 환경 설정및 기본 이벤트
        //####################################################################################################################################
        #region 폼 초기 환경 설정

        //========================================================================================================================================
        //폼 시작
        //========================================================================================================================================
        public SyncInfoDeviceForm()
        {
            //UI을 초기화한다.
            InitializeComponent();
            //폼 초기 환경을 설정한다.
            InitializeForFirst();
            //회사정보 변경시 폼 초기화
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            //출입통신기 장치 조회
            this.btnSearch_C.Click += new EventHandler(btnSearch_C_Click);
            //상주통신기 장치 조회
            this.btnSearch_B.Click += new EventHandler(btnSearch_B_Click);
            // The handler is attached here in the constructor, so it runs every time the base form
            // raises SendToDevice, for the form's whole lifetime.
            this.SendToDevice += new Action.ActionHandlerHavingResult(SyncInfoDeviceForm_SendToDevice);

            // Only the C-side list and paging buttons get handlers here; the selection handler
            // decides whether the two paging buttons are usable.
            this.lstDesc_C.ItemSelectionChanged += new ItemSelectionChangedEventHandler(lstDesc_C_ItemSelectionChanged);
            this.btnPrev_C.Click += new EventHandler(btnPrev_C_Click);
            this.btnNext_C.Click += new EventHandler(btnNext_C_Click);
        }

        //====================================================================================================================================
        //선택된 장치의 다음 데이터 보여주기
        //====================================================================================================================================
        private void btnNext_C_Click(object sender, EventArgs e)
        {
            // Every node built by FillDeviceTree carries a DeviceCommDM, group nodes included, so
            // the index comes from whichever node is active; it becomes the middle part of the
            // table name.
            int intDvcIDX = ((DeviceCommDM)treeKind_C.ActiveNode.Tag).DeviceIDX;
            string strDataNm;
            string strOldNum;

            // Only entry 5 (three pages) and entry 8 (two pages) can be paged; any other key
            // returns at once and leaves the grid as it is.
            if (lstDesc_C.ActiveItem.Key == "5")
            {//설정위치가 일정시간대 설정거나.
                // The grid holds a copy of a dsSync table, and DataTable.Copy keeps the table
                // name, so the name of the bound table still tells which page is on screen.
                DataTable dtbl = (DataTable)grdSync_C.DataSource;
                if (dtbl == null)
                    return;

                strDataNm = dtbl.TableName;
                // The call is given the last index of the name, so the page number is read from
                // its final character, which works because pages only run from 1 to 3. Example:
                // "DT_12_5_2" gives "2".
                strOldNum = Func.GetSubstring(strDataNm, strDataNm.Length - 1);
                // Page 3 is the last one: at "3" the number is left as it is and the same page is
                // loaded again; otherwise "2" becomes "3".
                if (strOldNum != "3")
                    strOldNum = Func.ConvStr(Func.ConvInt(strOldNum) + 1);
            }
            else if (lstDesc_C.ActiveItem.Key == "8")
            {//설정위치가 설정위치가 입력이벤트 모드이면.
                // Entry 8 has exactly two pages, so Next always jumps to page 2 instead of
                // counting up.
                strOldNum = "2";
            }
            else
            {
                return;
            }

            // Example: device index 12, entry "5", page "3" gives "DT_12_5_3", the same pattern
            // the grid's current table name was read from.
            strDataNm = "DT_" + Func.ConvStr(intDvcIDX) + "_" + lstDesc_C.ActiveItem.Key + "_" + strOldNum;
            // When the data set has no table by that name, nothing is rebound and the current page
            // stays on screen.
            if (dsSync.Tables.IndexOf(strDataNm) > -1)
            {
                DataSyncComm comm = new DataSyncComm();

                // The old binding is dropped before InitializeGrid lays the grid out for this
                // entry and page. The new copy is bound only after that, and SetGridComboList and
                // the row colouring run last, once rows exist.
                grdSync_C.DataSource = null;
                InitializeGrid(Func.ConvStr(lstDesc_C.Items[lstDesc_C.ActiveItem.Index].Key), strOldNum);
                // A copy is bound, so edits made in the grid do not change the table stored in
                // dsSync.
                grdSync_C.DataSource = dsSync.Tables[strDataNm].Copy();
                SetGridComboList(Func.ConvStr(lstDesc_C.Items[lstDesc_C.ActiveItem.Index].Key), strOldNum);
                comm.ChangRowColor(grdSync_C);
            }
        }


        //====================================================================================================================================
        //선택된 장치의 이전 데이터 보여주기
        //====================================================================================================================================
        private void btnPrev_C_Click(object sender, EventArgs e)
        {
            // Mirrors the Next handler: the device index from the active node's DeviceCommDM forms
            // part of the table name.
            int intDvcIDX = ((DeviceCommDM)treeKind_C.ActiveNode.Tag).DeviceIDX;
            string strDataNm;
            string strOldNum;

            if (lstDesc_C.ActiveItem.Key == "5")
            {//설정위치가 일정시간대 설정거나.
                DataTable dtbl = (DataTable)grdSync_C.DataSource;
                if (dtbl == null)
                    return;

                strDataNm = dtbl.TableName;
                // As in the Next handler, the last character of the bound table's name is the
                // current page. Example: "DT_12_5_3" gives "3", which steps down to "2".
                strOldNum = Func.GetSubstring(strDataNm, strDataNm.Length - 1);
                // Page 1 is the floor: at "1" the same page is reloaded instead of going to 0.
                if (strOldNum != "1")
                    strOldNum = Func.ConvStr(Func.ConvInt(strOldNum) - 1);
            }
            else if (lstDesc_C.ActiveItem.Key == "8")
            {//설정위치가 설정위치가 입력이벤트 모드이면.
                // Entry 8 has two pages, so Prev always goes to page 1.
                strOldNum = "1";
            }
            else
            {
                return;
            }

            // Example: device index 12, entry "8" gives "DT_12_8_1"; if that table is not in
            // dsSync the grid is left unchanged.
            strDataNm = "DT_" + Func.ConvStr(intDvcIDX) + "_" + lstDesc_C.ActiveItem.Key + "_" + strOldNum;
            if (dsSync.Tables.IndexOf(strDataNm) > -1)
            {
                DataSyncComm comm = new DataSyncComm();

                // Same order as in the Next handler: unbind, lay out for the entry and page, bind
                // a copy, then fill the combo lists and colour the rows.
                grdSync_C.DataSource = null;
                InitializeGrid(Func.ConvStr(lstDesc_C.Items[lstDesc_C.ActiveItem.Index].Key), strOldNum);
                grdSync_C.DataSource = dsSync.Tables[strDataNm].Copy();
                SetGridComboList(Func.ConvStr(lstDesc_C.Items[lstDesc_C.ActiveItem.Index].Key), strOldNum);
                comm.ChangRowColor(grdSync_C);
            }
        }


        /// <summary>
        /// Keeps the grid title and the paging buttons in step with the chosen entry of lstDesc_C.
        /// </summary>
        void lstDesc_C_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // Acts only while the first tab of tabDevice is active; on any other tab the title and
            // buttons keep their previous state.
            if (this.tabDevice.ActiveTab.Index == 0)
            {
                this.lblTitle_C.Appearance.ForeColor = Color.Blue;
                this.lblTitle_C.Appearance.FontData.Bold = DefaultableBoolean.True;
                // The title is the item's Value between markers. Example: an item whose value is
                // "Schedule" gives "### Schedule ### ".
                this.lblTitle_C.Text = "### " + lstDesc_C.Items[lstDesc_C.ActiveItem.Index].Value.ToString() + " ### ";

                // Only keys 5 and 8 have several pages in the paging handlers, so the buttons are
                // enabled just for them and disabled for every other entry.
                switch (lstDesc_C.ActiveItem.Key)
                {
                    case "5":
                    case "8":
                        this.btnPrev_C.Enabled = true;
                        this.btnNext_C.Enabled = true;
                        break;
                    default:
                        this.btnPrev_C.Enabled = false;
                        this.btnNext_C.Enabled = false;
                        break;
                }
            }
        }

        #endregion 폼 초기 환경 설정

        //########################################################################################################################################
        //장치 조회
        //########################################################################################################################################
        #region 장치 조회

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // Trees are keyed to SysEnv.Application.CompanyId, so a company change clears
            // everything and reloads both trees for the new company.
            InitializeForFirst();
        }

        #region 초기 환경 설정

        /// <summary>
        /// Order matters: InitializeControls empties the trees and lists and disables paging first,
        /// then each tree is refilled for its own device type code.
        /// </summary>
        private void InitializeForFirst()
        {
            //컨트롤의 초기화를 진행한다.
            InitializeControls();

            //출입통신기 장치 트리
            InitializeTree(treeKind_C);
            // The tree for type code C is filled first and the one for B second; each call queries
            // the data layer separately.
            FillDeviceTree(treeKind_C, Func.ConvStr('C'));
            //상주통신기 장치 트리
            InitializeTree(treeKind_B);
            FillDeviceTree(treeKind_B, Func.ConvStr('B'));
        }

        private void InitializeControls()
        {
            // All four paging buttons start disabled. On the C side they are turned on again only
            // when an entry keyed 5 or 8 is selected.
            btnPrev_C.Enabled = false;
            btnNext_C.Enabled = false;
            btnPrev_B.Enabled = false;
            btnNext_B.Enabled = false;

            treeKind_C.Nodes.Clear();
            treeKind_B.Nodes.Clear();

            //장치 기능
            lstDesc_C.Items.Clear();
            // Both entry lists are emptied, so stale entries from another company cannot remain
            // selected.
            lstDesc_B.Items.Clear();
        }

        /// <summary>
        /// Empties a single tree; InitializeForFirst calls it again after InitializeControls has
        /// already cleared both trees.
        /// </summary>
        private void InitializeTree(UltraTree tree)
        {
            //장치 조회
            tree.Nodes.Clear();
            // With HideSelection off, the selected node stays highlighted while focus is on the
            // grid or the buttons.
            tree.HideSelection = false;
        }

        #endregion

        #region 장치 조회

        /// <summary>
        /// Builds one tree level by level from the rows for this device type and the current
        /// company. A TYPE "1" row becomes a root, a TYPE "2" row goes under its parent key, and
        /// any other row becomes a device node under its parent key.
        /// </summary>
        private void FillDeviceTree(UltraTree tree, string strType)
        {
            DeviceCommDAL dal = new DeviceCommDAL();
            // The company id is passed as a string, so the tree only lists devices of the active
            // company.
            DataTable dtblNodeObject = dal.GetAllDeviceItems(strType, Func.ConvStr(SysEnv.Application.CompanyId));

            foreach (DataRow row in dtblNodeObject.Rows)
            {
                UltraTreeNode node = new UltraTreeNode();
                DeviceCommDM data = new DeviceCommDM();

                // Every row, group rows included, gets a DeviceCommDM in its Tag, which the paging
                // handlers later cast to read DeviceIDX.
                data.SiteID = Func.ConvInt(row["SITEID"]);
                data.LoopID = Func.ConvInt(row["LOOPID"]);
                data.DeviceID = Func.ConvInt(row["DEVICEID"]);
                data.DeviceIDX = Func.ConvInt(row["DEVICEIDX"]);
                data.DeviceNm = Func.ConvStr(row["NAME"]);
                data.DeviceType = Func.ConvStr(row["DEVICETYPE"]);
                data.DeviceTypeCd = Func.ConvStr(row["DEVICESECTION"]);
                // A new DeviceProtocol is created for each row, and the communication type is
                // derived from the loop id alone.
                data.CommType = Func.ConvStr(new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetCommType(Func.ConvInt(row["LOOPID"])));
                data.Icon = Func.ConvStr(row["ICON"]);
                data.ParentKey = Func.ConvStr(row["PARENTKEY"]);
                node.Tag = data;

                // Keys are trimmed because later rows find their parent by looking up this key
                // through GetNodeByKey.
                node.Key = row["MYKEY"].ToString().Trim();
                node.Text = row["NAME"].ToString().Trim();
                //노트 노드의 경우
                if (row["TYPE"].ToString().Trim() == "1")
                {
                    // Root group nodes are bold, drawn as option buttons, given the row's icon and
                    // spaced 4 pixels from the node above.
                    node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    node.Override.NodeStyle = NodeStyle.OptionButton;
                    node.LeftImages.Add(SysResource.GetBitmapByName(data.Icon));
                    node.Override.NodeSpacingBefore = 4;
                    tree.Nodes.Add(node);
                }
                //부모트리 하위의 노드 노드의 경우
                else if (row["TYPE"].ToString().Trim() == "2")
                {
                    // Second-level groups look like roots but are attached under the node whose
                    // key equals PARENTKEY.
                    node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    node.Override.NodeStyle = NodeStyle.OptionButton;
                    node.LeftImages.Add(SysResource.GetBitmapByName(data.Icon));
                    node.Override.NodeSpacingBefore = 4;
                    // A parent has to be added before its children: a row whose parent key is not
                    // yet in the tree is skipped without any message, so the order of the rows
                    // from the query decides what appears.
                    if (tree.GetNodeByKey(Func.ConvStr(row["PARENTKEY"])) != null)
                        tree.GetNodeByKey(Func.ConvStr(row["PARENTKEY"])).Nodes.Add(node);
                }
                else
                {
                    // Device leaves are the only non-bold nodes.
                    node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.False;
                    // A device gets its checkbox: the compare and the send go to the ticked devices.
                    node.Override.NodeStyle = NodeStyle.CheckBox;
                    node.LeftImages.Add(SysResource.GetBitmapByName(data.Icon));
                    // Clicking a device only selects the node, and the active device is shown in
                    // orange (255, 128, 0) so it stands out from the other checked devices.
                    node.Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectNodeOnly;
                    node.Override.ActiveNodeAppearance.BackColor = Color.FromArgb(255, 128, 0);
                    // Like group rows, a device row whose parent is missing is left out of the
                    // tree.
                    if (tree.GetNodeByKey(Func.ConvStr(row["PARENTKEY"])) != null)
                        tree.GetNodeByKey(Func.ConvStr(row["PARENTKEY"])).Nodes.Add(node);
                }
            }

            // The tree is expanded only once, after every row has been placed, so all devices are
            // visible at once.
            tree.ExpandAll();
        }

        #endregion 장치 조회
        #endregion

        //####################################################################################################################################
        //Grid관련
        //####################################################################################################################################
        #region Grid관련
        private DataTable InitializeGridDataTable(string strKey, string strSubkey)
        {
            // Returns an empty table whose columns depend on the entry key and, for keys 5 and 8,
            // on the page. Every schema begins with GUBUN and DEVICENM and ends with DIFF. A key
            // not listed here, or an unmatched page, gives a table with no columns.
            DataTable tbl = new DataTable();
            switch (strKey)
            {
                case ("0"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("OPTCD", typeof(string));
                    tbl.Columns.Add("OPTLISTCD", typeof(string));
                    tbl.Columns.Add("OPTLISTNM", typeof(string));
                    tbl.Columns.Add("OPTORD", typeof(int));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
                case ("1"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("ARMID", typeof(string));
                    tbl.Columns.Add("PRIORITY", typeof(int));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
                case ("2"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("DEVICEIDX", typeof(int));
                    tbl.Columns.Add("READERIDX", typeof(int));
                    tbl.Columns.Add("READERID", typeof(int));
                    tbl.Columns.Add("READERNAME", typeof(string));
                    tbl.Columns.Add("ICNGROUPID", typeof(int));
                    tbl.Columns.Add("OUTPUTNO", typeof(int));
                    tbl.Columns.Add("OUTPUTNAME", typeof(string));
                    tbl.Columns.Add("ACCOK", typeof(string));
                    tbl.Columns.Add("SPECIALID", typeof(string));
                    tbl.Columns.Add("UNREGISTERID", typeof(string));
                    tbl.Columns.Add("TMERR", typeof(string));
                    tbl.Columns.Add("DORERR", typeof(string));
                    tbl.Columns.Add("APBERR", typeof(string));
                    tbl.Columns.Add("ARM", typeof(string));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
                case ("3"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("DEVICEIDX", typeof(int));
                    tbl.Columns.Add("INPUTNO", typeof(int));
                    tbl.Columns.Add("INPUTNAME", typeof(string));
                    tbl.Columns.Add("ICNGROUPID", typeof(int));
                    tbl.Columns.Add("OUTPUTNO", typeof(int));
                    tbl.Columns.Add("OUTPUTNAME", typeof(string));
                    tbl.Columns.Add("OUTPUTTIME", typeof(int));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
                case ("4"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("DEVICEIDX", typeof(int));
                    tbl.Columns.Add("DOORID", typeof(int));
                    tbl.Columns.Add("READERIDX", typeof(int));
                    tbl.Columns.Add("READERID", typeof(int));
                    tbl.Columns.Add("READERNAME", typeof(string));
                    tbl.Columns.Add("INOUT", typeof(string));
                    tbl.Columns.Add("READERMODE", typeof(string));
                    tbl.Columns.Add("DOORNAME", typeof(string));
                    tbl.Columns.Add("READERKEYPAD", typeof(string));
                    tbl.Columns.Add("READER2MEN", typeof(string));
                    tbl.Columns.Add("READERDURESS", typeof(string));
                    tbl.Columns.Add("READERWTS", typeof(string));
                    tbl.Columns.Add("READERH1TS", typeof(string));
                    tbl.Columns.Add("READERH2TS", typeof(string));
                    tbl.Columns.Add("READERH3TS", typeof(string));
                    tbl.Columns.Add("READERAPB", typeof(string));
                    tbl.Columns.Add("READERAPBTIME", typeof(string));
                    tbl.Columns.Add("ARMGROUPID", typeof(int));
                    tbl.Columns.Add("READERARMTIME", typeof(string));
                    tbl.Columns.Add("ARMCODE", typeof(string));
                    tbl.Columns.Add("DISARMCODE", typeof(string));
                    tbl.Columns.Add("READERSUPERVISOR", typeof(string));
                    tbl.Columns.Add("USEEXPIRE", typeof(string));
                    tbl.Columns.Add("ICNGROUPID", typeof(int));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
                case ("5"):
                    // Entry 5 has three layouts, matching the pages 1 to 3 that the paging buttons
                    // step through.
                    if (strSubkey == "1")
                    {
                        tbl.Columns.Add("GUBUN", typeof(string));
                        tbl.Columns.Add("DEVICENM", typeof(string));
                        tbl.Columns.Add("TCDNAME", typeof(string));
                        tbl.Columns.Add("DIV", typeof(int));
                        tbl.Columns.Add("SHOUR", typeof(string));
                        tbl.Columns.Add("SMIN", typeof(string));
                        tbl.Columns.Add("EHOUR", typeof(string));
                        tbl.Columns.Add("EMIN", typeof(string));
                        tbl.Columns.Add("TCDID", typeof(int));
                        tbl.Columns.Add("DIFF", typeof(string));
                    }
                    else if (strSubkey == "2")
                    {
                        tbl.Columns.Add("GUBUN", typeof(string));
                        tbl.Columns.Add("DEVICENM", typeof(string));
                        tbl.Columns.Add("TSCNAME", typeof(string));
                        tbl.Columns.Add("DOW", typeof(string));
                        tbl.Columns.Add("DAY", typeof(string));
                        tbl.Columns.Add("TCDNAME", typeof(string));
                        tbl.Columns.Add("TSCID", typeof(int));
                        tbl.Columns.Add("TCDID", typeof(int));
                        tbl.Columns.Add("DIFF", typeof(string));
                    }
                    else if (strSubkey == "3")
                    {
                        tbl.Columns.Add("GUBUN", typeof(string));
                        tbl.Columns.Add("DEVICENM", typeof(string));
                        tbl.Columns.Add("TSCNAME", typeof(string));
                        tbl.Columns.Add("HOLGRPNAME", typeof(string));
                        tbl.Columns.Add("MONTH", typeof(int));
                        tbl.Columns.Add("DAY", typeof(int));
                        tbl.Columns.Add("TCDNAME", typeof(string));
                        // DATE is the only DateTime column in any layout; MONTH and DAY are kept
                        // beside it as ints.
                        tbl.Columns.Add("DATE", typeof(DateTime));
                        tbl.Columns.Add("TSCID", typeof(int));
                        tbl.Columns.Add("HOLGRPID", typeof(int));
                        tbl.Columns.Add("TCDID", typeof(int));
                        tbl.Columns.Add("DIFF", typeof(string));
                    }
                    break;

                case ("6"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("DEVICEIDX", typeof(int));
                    tbl.Columns.Add("DOORID", typeof(int));
                    tbl.Columns.Add("INPUTITEM", typeof(string));
                    tbl.Columns.Add("INPUTNO", typeof(int));
                    tbl.Columns.Add("INPUTNAME", typeof(string));
                    tbl.Columns.Add("INPUTTYPE", typeof(string));
                    tbl.Columns.Add("ISUSE", typeof(int));
                    tbl.Columns.Add("DOORNAME", typeof(string));
                    tbl.Columns.Add("SERIALPORT", typeof(int));
                    tbl.Columns.Add("IP", typeof(string));
                    tbl.Columns.Add("PORT", typeof(int));
                    tbl.Columns.Add("INPUTREALNO", typeof(int));
                    tbl.Columns.Add("INPUTSIGNALTYPE", typeof(string));
                    tbl.Columns.Add("ICNGROUPID", typeof(int));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
                case ("7"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("DEVICEIDX", typeof(int));
                    tbl.Columns.Add("DOORID", typeof(int));
                    tbl.Columns.Add("OUTPUTITEM", typeof(string));
                    tbl.Columns.Add("OUTPUTNO", typeof(int));
                    tbl.Columns.Add("OUTPUTNAME", typeof(string));
                    tbl.Columns.Add("OUTPUTTYPE", typeof(string));
                    tbl.Columns.Add("ISUSE", typeof(int));
                    tbl.Columns.Add("DOORNAME", typeof(string));
                    tbl.Columns.Add("SERIALPORT", typeof(int));
                    tbl.Columns.Add("IP", typeof(string));
                    tbl.Columns.Add("PORT", typeof(int));
                    tbl.Columns.Add("OUTPUTREALNO", typeof(int));
                    tbl.Columns.Add("ICNGROUPID", typeof(int));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
                case ("8"):
                    // Entry 8 has two layouts, matching the two pages the Prev and Next buttons
                    // switch between.
                    if (strSubkey == "1")
                    {
                        tbl.Columns.Add("GUBUN", typeof(string));
                        tbl.Columns.Add("DEVICENM", typeof(string));
                        tbl.Columns.Add("DEVICEIDX", typeof(int));
                        tbl.Columns.Add("INPUTNO", typeof(int));
                        tbl.Columns.Add("INPUTNAME", typeof(string));
                        tbl.Columns.Add("TSCID", typeof(int));
                        tbl.Columns.Add("ICNGROUPID", typeof(int));
                        tbl.Columns.Add("DIFF", typeof(string));

                    }
                    else if (strSubkey == "2")
                    {
                        tbl.Columns.Add("GUBUN", typeof(string));
                        tbl.Columns.Add("DEVICENM", typeof(string));
                        tbl.Columns.Add("DEVICEIDX", typeof(int));
                        tbl.Columns.Add("OUTPUTNO", typeof(int));
                        tbl.Columns.Add("OUTPUTNAME", typeof(string));
                        tbl.Columns.Add("TSCID", typeof(int));
                        tbl.Columns.Add("MANUAL", typeof(string));
                        tbl.Columns.Add("ICNGROUPID", typeof(int));
                        tbl.Columns.Add("DIFF", typeof(string));
                    }

                    break;
                // Key "10" is compared as a whole string, and no case exists for "9".
                case ("10"):
                    tbl.Columns.Add("GUBUN", typeof(string));
                    tbl.Columns.Add("DEVICENM", typeof(string));
                    tbl.Columns.Add("DEVICEIDX", typeof(int));
                    tbl.Columns.Add("DOORID", typeof(int));
                    tbl.Columns.Add("INPUTNO", typeof(int));
                    tbl.Columns.Add("OUTPUTNO", typeof(int));
                    tbl.Columns.Add("DOORICON", typeof(int));
                    tbl.Columns.Add("INPUTICON", typeof(int));
                    tbl.Columns.Add("OUTPUTICON", typeof(int));
                    tbl.Columns.Add("DOORNAME", typeof(string));
                    tbl.Columns.Add("INPUTNAME", typeof(string));
                    tbl.Columns.Add("OUTPUTNAME", typeof(string));
                    tbl.Columns.Add("DIFF", typeof(string));
                    break;
            }
            // The table carries no rows and keeps its default name, which differs from the DT_
            // names the paging handlers read.
            return tbl;
        }
        #endregion Grid관련
    }
}
