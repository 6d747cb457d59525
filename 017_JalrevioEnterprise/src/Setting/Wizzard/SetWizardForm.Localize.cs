/*
 * Localizes the site-setup wizard form, builds its menu tree, and handles the first wizard page,
 * where a site is picked, registered and connection-tested. Localize sets button, page, grid and
 * tooltip text from localizer keys and rebuilds the menu tree through InitializeWizMenuTree and
 * FillWizMenuTree. FillSiteGrid binds gridSite to an empty nine-column table, loads the site rows
 * and stores their count in iSiteCnt. Checking a SELECT box records m_siteID and m_siteName, which
 * btnConnCheck_Click needs before it will test a connection. The CONNECT value and m_connected
 * that the test leaves decide whether Next is enabled. Adding a site or double-clicking a row
 * opens wizSiteForm, and the grid is refilled when that form returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Viewer;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Application;
using Jalrevio.Forms;
using Jalrevio.Functions.Form.DisplayLayout;
using System.Linq;
using System.Net.NetworkInformation;
using Jalrevio.Enterprise.Functions.Control;
using static Jalrevio.Enterprise.Launcher;


namespace Jalrevio.Enterprise.Setting.Wizzard
{
    /// <summary>
    /// 2011.07.08 : 마법사 메뉴 추가
    /// 
    /// 2013.05.23 : 사용자 마법사 수정
    /// </summary>
    public partial class SetWizardForm : BaseForm
    {
        #region ...미분류...
        /// <summary>
        /// Runs the base localization first, then rebuilds the menu tree and sets every page's
        /// captions, grid headers, combo lists and tooltips. Calling it again overwrites each text
        /// with the current localizer's value.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {

            base.Localize(localizer);
            //Tree, Combo, 등은 Localizer를 다르게 사용해야 함.
            InitializeWizMenuTree();
            // The tree's node text comes from the NAME column of the menu query, not from
            // localizer keys, so the tree is refilled here rather than translated in place.
            FillWizMenuTree();

            #region 버튼, 메뉴

            btnPrevious.Text = localizer.GetLocalizedForm("Tool_Prev");
            btnNext.Text = localizer.GetLocalizedForm("Tool_Next");
            btnCancel.Text = localizer.GetLocalizedForm("Tool_Cancel");
            btnSave.Text = localizer.GetLocalizedForm("Tool_Save");
            btnILANSetting.Text = localizer.GetLocalizedForm("Cmn_ILANSetting");
            #endregion
            // The page title follows the selected tab's index: 0 site, 1 communication type, 2
            // serial loop, 3 TCP/IP loop, 4 serial controller, 5 TCP/IP controller, 6 summary. Any
            // other index leaves lblTitle as it was.
            switch (tabWizzard.SelectedTab.Index)
            {
                case 1:
                    lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizCommType");
                    break;
                case 0:
                    lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizSite");
                    break;
                case 2:
                    lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizSerial");
                    break;
                case 3:
                    lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizTcpIp");
                    break;
                case 4:
                    lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerSerial");
                    break;
                case 5:
                    lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizControllerTcpip");
                    break;
                case 6:
                    lblTitle.Text = localizer.GetLocalizedForm("Cmn_btnWizSummary");
                    break;
            }

            #region 설명

            #region 사이트 등록
            exgrpSite.Text = localizer.GetLocalizedForm("Cmn_GroupBoxManual");
            tbxSiteComment.Text = localizer.GetLocalizedForm("Cmn_WizSite_Comment");
            btnAddSite.Text = localizer.GetLocalizedForm("Menu_AddSite");
            lblSiteInfo.Text = localizer.GetLocalizedForm("Cmn_WizSite_SiteInfo");
            //Grid
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridSite);
            btnConnCheck.Text = localizer.GetLocalizedForm("Cmn_ConnectTest");
            #endregion

            #region 통신 선택
            exgrpComm.Text = localizer.GetLocalizedForm("Cmn_GroupBoxManual");
            tbxCommComment.Text = localizer.GetLocalizedForm("Cmn_WizComm_Comment");
            // optComm must have at least two items, because index 0 is taken as the serial option
            // and index 1 as the network option.
            optComm.Items[0].DisplayText = localizer.GetLocalizedForm("Cmn_Serial");
            optComm.Items[1].DisplayText = localizer.GetLocalizedForm("Cmn_Network");
            #endregion

            #region Q루프 설정 (시리얼)
            exgrpSerialLoop.Text = localizer.GetLocalizedForm("Cmn_GroupBoxManual");
            tbxSerialLoopComment.Text = localizer.GetLocalizedForm("Cmn_WizSerialLoop_Comment");
            lblSerialLoopInfo.Text = localizer.GetLocalizedForm("Cmn_WizSerialLoop_LoopInfo");
            btnAddLoop.Text = localizer.GetLocalizedForm("Menu_AddLoop");
            //Grid
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridSerialLoop);
            SetSerialLoopGridComboList(gridSerialLoop);
            #endregion

            #region Q루프 설정 (TCP/IP)
            exgrpTcpIpLoop.Text = localizer.GetLocalizedForm("Cmn_GroupBoxManual");
            tbxTcpIpLoopComment.Text = localizer.GetLocalizedForm("Cmn_WizNetworkLoop_Comment");
            btnLoopBroadcasting.Text = localizer.GetLocalizedForm("Cmn_WizNetworkLoop_BroadCasting");
            btnLoopSetting.Text = localizer.GetLocalizedForm("Cmn_Apply");
            lblSearchPort.Text = localizer.GetLocalizedForm("Cmn_InOutPort");
            lblTcpIpLoopInfo.Text = localizer.GetLocalizedForm("Cmn_SearchLoopList");
            //Grid
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdLoopBroadcasting);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridTcpIpLoop);
            // The broadcast and TCP/IP loop grids reuse the combo-list setter of the serial loop
            // grid, so a change to it affects all three grids.
            SetSerialLoopGridComboList(grdLoopBroadcasting);
            SetSerialLoopGridComboList(gridTcpIpLoop);
            #endregion

            #region 장치 설정 (시리얼)
            exgrpSerialIMDC.Text = localizer.GetLocalizedForm("Cmn_GroupBoxManual");
            tbxSerialIMDCComment.Text = localizer.GetLocalizedForm("Cmn_WizSerialIMDC_Comment");
            btnAutoDetect.Text = localizer.GetLocalizedForm("Cmn_WizSerialIMDC_AutoDetact");
            btnStopDetect.Text = localizer.GetLocalizedForm("Cmn_StopSearch");
            lblSearchRange.Text = localizer.GetLocalizedForm("Cmn_WizSerialIMDC_SearchRange");
            lblSerialDetectIMDCList.Text = localizer.GetLocalizedForm("Cmn_SearchIMDCList");
            lblSerialIMDCList.Text = localizer.GetLocalizedForm("Cmn_RegisterIMDCList");
            //Grid
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridSerialDetectIMDC);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridSerialIMDC);
            // Detected-device grids get the device combo lists, while registered-device grids get
            // the door-type list.
            SetSerialIMDCGridComboList(gridSerialDetectIMDC);
            SetDoorTypeComboList(gridSerialIMDC);
            #endregion

            #region 장치 설정 (TCP/IP)
            exgrpNetworkIMDC.Text = localizer.GetLocalizedForm("Cmn_GroupBoxManual");
            tbxNetworkIMDCComment.Text = localizer.GetLocalizedForm("Cmn_WizNetworkIMDC_Comment");
            btnAutoDetectNW.Text = localizer.GetLocalizedForm("Cmn_WizSerialIMDC_AutoDetact");
            btnStopDetectNW.Text = localizer.GetLocalizedForm("Cmn_StopSearch");
            lblSearchRangeNW.Text = localizer.GetLocalizedForm("Cmn_WizSerialIMDC_SearchRange");
            lblNetworkDetectIMDCList.Text = localizer.GetLocalizedForm("Cmn_SearchIMDCList");
            lblNetworkIMDCList.Text = localizer.GetLocalizedForm("Cmn_RegisterIMDCList");
            //Grid
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridNetworkDetectIMDC);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridNetworkIMDC);
            SetSerialIMDCGridComboList(gridNetworkDetectIMDC);
            SetDoorTypeComboList(gridNetworkIMDC);
            #endregion
            #region 설정 정보 확인
            exgrpSummary.Text = localizer.GetLocalizedForm("Cmn_GroupBoxManual");
            tbxSummaryComment.Text = localizer.GetLocalizedForm("Cmn_WizSummary_Comment");
            lblSiteName.Text = localizer.GetLocalizedForm("Cmn_SiteName");
            lblCommType.Text = localizer.GetLocalizedForm("Cmn_CommType");
            lblDeviceList.Text = localizer.GetLocalizedForm("Cmn_WizSummary_DeviceList");

            #endregion
            #endregion
            // Tooltips come from ControlData keys prefixed Wiz_Ctrl_. The TCP/IP device page below
            // reuses the serial page's keys for its matching controls, so one key change affects
            // both pages.
            _tooltipMgr.SetUltraToolTip(btnPrevious, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnPrevious"));
            _tooltipMgr.SetUltraToolTip(btnNext, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnNext"));
            _tooltipMgr.SetUltraToolTip(btnSave, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnSave"));
            _tooltipMgr.SetUltraToolTip(btnCancel, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnCancel"));

            _tooltipMgr.SetUltraToolTip(optComm, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_optComm"));

            // 사이트
            _tooltipMgr.SetUltraToolTip(btnAddSite, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnAddSite"));
            _tooltipMgr.SetUltraToolTip(btnConnCheck, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnConnCheck"));
            _tooltipMgr.SetUltraToolTip(gridSite, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridSiteInfo"));

            // Q루프 (시리얼)
            _tooltipMgr.SetUltraToolTip(btnAddLoop, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnAddLoop"));
            _tooltipMgr.SetUltraToolTip(gridSerialLoop, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridSerialLoop"));

            // Q루프 (IP)
            _tooltipMgr.SetUltraToolTip(btnLoopBroadcasting, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnIMDCBroadCasting"));
            _tooltipMgr.SetUltraToolTip(grdLoopBroadcasting, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridIMDCBroadCasting"));
            _tooltipMgr.SetUltraToolTip(btnNetworkLoopAdd, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnIMDCAdd"));
            _tooltipMgr.SetUltraToolTip(btnNetworkLoopRemove, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnIMDCRemove"));
            _tooltipMgr.SetUltraToolTip(btnLoopSetting, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnLoopSetting"));
            _tooltipMgr.SetUltraToolTip(gridTcpIpLoop, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridIMDC"));

            // 시리얼
            _tooltipMgr.SetUltraToolTip(cmbStartDeviceID, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_cmbStartDeviceID"));
            _tooltipMgr.SetUltraToolTip(cmbEndDeviceID, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_cmbEndDeviceID"));
            _tooltipMgr.SetUltraToolTip(btnAutoDetect, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnAutoDetact"));
            _tooltipMgr.SetUltraToolTip(gridSerialDetectIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridSerialDetactIMDC"));
            _tooltipMgr.SetUltraToolTip(btnAddSerialIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnAddSerialIMDC"));
            _tooltipMgr.SetUltraToolTip(btnRemoveSerialIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnRemoveSerialIMDC"));
            _tooltipMgr.SetUltraToolTip(gridSerialIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridSerialIMDC"));

            // TCP IP
            _tooltipMgr.SetUltraToolTip(cmbStartDeviceIDNW, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_cmbStartDeviceID"));
            _tooltipMgr.SetUltraToolTip(cmbEndDeviceIDNW, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_cmbEndDeviceID"));
            _tooltipMgr.SetUltraToolTip(btnAutoDetectNW, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnAutoDetact"));
            _tooltipMgr.SetUltraToolTip(btnAddNetworkIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnAddSerialIMDC"));
            _tooltipMgr.SetUltraToolTip(btnRemoveNetworkIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_btnRemoveSerialIMDC"));
            _tooltipMgr.SetUltraToolTip(gridNetworkDetectIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridSerialDetactIMDC"));
            _tooltipMgr.SetUltraToolTip(gridNetworkIMDC, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_gridSerialIMDC"));

            // Summary
            _tooltipMgr.SetUltraToolTip(tbxSiteName, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_tbxSiteName"));
            _tooltipMgr.SetUltraToolTip(tbxCommType, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_tbxCommType"));
            _tooltipMgr.SetUltraToolTip(tvDeviceSummary, ControlData.GetLocalizedToolTipInfo("Wiz_Ctrl_tvDeviceSummary"));
        }
        #endregion

        #region 편집툴바 관련
        /// <summary>
        /// Sets single selection and keeps the selected node highlighted when the tree loses focus.
        /// The ExpandAll here acts on whatever nodes exist before FillWizMenuTree clears and
        /// reloads them, and that method expands again at its end.
        /// </summary>
        private void InitializeWizMenuTree()
        {
            tvWizMenu.ExpandAll();
            tvWizMenu.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            tvWizMenu.HideSelection = false;
        }

        //Tree 초기화
        private void FillWizMenuTree()
        {
            tvWizMenu.Nodes.Clear();

            try
            {
                // Each row needs ID, NAME, ICON, LEV and PID columns. A null table returns here,
                // before BeginUpdate, so no EndUpdate is owed and the tree stays empty with
                // nothing selected.
                System.Data.DataTable selDT = _setupWizardDAL.selWizMenuTree();
                if (selDT == null)
                    return;

                //기본속성을 설정합니다.
                tvWizMenu.Indent = 20;
                tvWizMenu.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
                tvWizMenu.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;


                //전체 노드 삭제
                tvWizMenu.Nodes.Clear();
                // BeginUpdate holds redraws while nodes are added, and the EndUpdate after the
                // catch releases them.
                tvWizMenu.BeginUpdate();


                // Each parent row must come before its children, because a child is attached by
                // looking up its PID among nodes already added. An exception on any row ends the
                // loop, and the nodes added so far stay in the tree. The code after the catch
                // still expands the tree and ends the update.
                foreach (System.Data.DataRow dr in selDT.Rows)
                {
                    UltraTreeNode node = new UltraTreeNode();
                    // The key is the trimmed ID, so later rows can find this node by the same
                    // value in their PID column.
                    node.Key = dr["ID"].ToString().Trim();
                    node.Text = dr["NAME"].ToString().Trim();
                    // ICON holds the name of a resource bitmap that is shown to the left of the
                    // node text.
                    node.LeftImages.Add(SysResource.GetBitmapByName(dr["ICON"].ToString().Trim()));

                    // LEV "0" marks a top-level node, which gets a spacing of 12 before and 8
                    // after. Deeper nodes get only the 8 after.
                    if (dr["LEV"].ToString().Trim() == "0")//최상위
                    {
                        tvWizMenu.Nodes.Add(node);
                        node.Override.NodeSpacingBefore = 12;
                        node.Override.NodeSpacingAfter = 8;
                    }
                    else //하위
                    {
                        tvWizMenu.GetNodeByKey(dr["PID"].ToString().Trim()).Nodes.Add(node);
                        node.Override.NodeSpacingAfter = 8;
                    }
                }
            }
            catch (Exception)
            {
            }


            // Reached after a full fill or after an exception. It expands every level and then
            // releases the update begun above.
            tvWizMenu.ExpandAll();
            tvWizMenu.EndUpdate();
            // This selects the first child of the first top-level node, when the tree has one.
            if (tvWizMenu.Nodes.Count > 0 && tvWizMenu.Nodes[0].Nodes.Count > 0)
                tvWizMenu.Nodes[0].Nodes[0].Selected = true;
        }
        #endregion
        #region 사이트 등록
        /// <summary>
        /// Builds the empty schema that the site grid binds to. Column order matters, because
        /// FillSiteGrid hides columns and assigns title keys by position.
        /// </summary>
        private DataTable InitializeSiteDataTable()
        {
            DataTable tableColumn = new DataTable()
            {
                Columns = 
                {
                    { "SELECT", typeof(bool) },
                    { "SITEID", typeof(int) },
                    { "SITENAME", typeof(string) },
                    { "IPADDRESS", typeof(string) },
                    { "IPPORT", typeof(int) },
                    { "PASSWORD", typeof(string) },
                    { "USEABLE", typeof(bool) },
                    { "CONNECT", typeof(string) },
                    { "DESCRIPTION", typeof(string) }
                }
            };
            return tableColumn;
        }


        private void FillSiteGrid()
        {
            // Binding a new empty table discards the previous rows together with any SELECT and
            // CONNECT values shown in them. m_siteID and m_siteName are not reset here.
            gridSite.DataSource = InitializeSiteDataTable();

            // One title key per column, in table order. SITEID at position 1 and CONNECT at
            // position 7 both use the hidden-object key.
            string[] sTitleKey = { "Cmn_IsUse", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_IpAddress", "Cmn_Port", "Cmn_Password", "Cmn_Use", "Cmn_HiddenObject", "Cmn_Description" };

            gridSite.DisplayLayout.Bands[0].Tag = sTitleKey;
            // In band 0, positions 1, 5, 6 and 7 hide SITEID, PASSWORD, USEABLE and CONNECT from
            // view while keeping their values in the rows.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridSite, 0, 1, 5, 6, 7);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(gridSite, 0, 5, HAlign.Center, HAlign.Center);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridSite);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, gridSite, 0, 0);

            // Site rows from selSiteInfo are loaded into the grid only after the layout has been
            // set on the empty table.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSite, _setupWizardDAL.selSiteInfo());

            // Every row starts with the disconnected icon on SITENAME. btnConnCheck_Click switches
            // a row to the connected icon when its test succeeds.
            for (int i = 0; i < gridSite.Rows.Count; i++)
            {
                gridSite.Rows[i].Cells["SITENAME"].Appearance.Image = SysResource.GetBitmapByName("conn_trydiscon.png");

            }

            // iSiteCnt is the row count after loading. btnAddSite_Click checks it against the
            // limit of 10 sites.
            iSiteCnt = gridSite.Rows.Count;

        }

        private void gridSite_CellChange(object sender, CellEventArgs e)
        {

            // UpdateData is called first, so the checkbox edit is pushed to the bound data before
            // the cell value is read.
            gridSite.UpdateData();

            if (e.Cell.Column.Key == "SELECT")
            {


                if (Convert.ToBoolean(e.Cell.Value))
                {
                    // m_siteID and m_siteName follow the checked row. btnConnCheck_Click uses
                    // m_siteID to pick the server connection.
                    m_siteID = Func.ConvInt(e.Cell.Row.Cells["SITEID"].Value);
                    m_siteName = Func.ConvStr(e.Cell.Row.Cells["SITENAME"].Value);
                   
                    // Unchecking every other row keeps at most one SELECT checked.
                    // btnConnCheck_Click relies on this when it acts on the first checked row it
                    // finds.
                    for (int i = 0; i < gridSite.Rows.Count; i++)
                    {
                        if (gridSite.Rows[i].Index != e.Cell.Row.Index)
                            gridSite.Rows[i].Cells["SELECT"].Value = false;
                    }

                    // Next is enabled only when this row's CONNECT is "1", which is the value a
                    // successful connection test writes.
                    if (Func.ConvStr(e.Cell.Row.Cells["CONNECT"].Value) == "1")
                        btnNext.Enabled = true;
                    else
                        btnNext.Enabled = false;
                    btnConnCheck.Focus();

                }
                else
                {
                    // Unchecking clears the selection. With m_siteID at 0, btnConnCheck_Click
                    // returns without testing.
                    m_siteID = 0;
                    m_siteName = String.Empty;
                    btnNext.Enabled = false;
                }

            }

        }


        private void btnConnCheck_Click(object sender, EventArgs e)
        {
            // A value of 0 means no site is checked, as set by gridSite_CellChange.
            if (m_siteID == 0)
            {
                return;
            }

            m_connected = false;

            // Only the first checked row is tested, and the method returns right after handling
            // it.
            for (int i = 0; i <= gridSite.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(gridSite.Rows[i].Cells["SELECT"].Value))
                {
                    StarMessage message;
                    Cursor = Cursors.WaitCursor;
                    // A row whose USEABLE is false is first written to config.xml in the
                    // application's startup folder. It becomes a site element with its id, its
                    // encrypted password and connect set to "true".
                    if (!Convert.ToBoolean(gridSite.Rows[i].Cells["USEABLE"].Value))
                    {
                        string sl_path = System.Windows.Forms.Application.StartupPath + "\\config.xml";

                        XmlFileManager _xml = new XmlFileManager();

                        XmlFileManager.StarXmlAttributeList _list = new XmlFileManager.StarXmlAttributeList();

                        _xml.GetChildElementList(sl_path, "sites");
                        _list.Clear();

                        _list.Add("id", Func.ConvStr(gridSite.Rows[i].Cells["SITEID"].Value));
                        _list.Add("password", _xml.Encrypt(Func.ConvStr(gridSite.Rows[i].Cells["PASSWORD"].Value), ""));
                        _list.Add("connect", "true");

                        XmlFileManager.StarXmlElement _element = new XmlFileManager.StarXmlElement("site", _list);

                        _xml.SetElement(sl_path, "sites", _element);

                        // After the config file changes, the main frame reloads its status. The
                        // row is then marked USEABLE so that later tests skip the write.
                        MainFrm.ReloadStatus();

                        gridSite.Rows[i].Cells["USEABLE"].Value = true;
                    }

                    // An already open connection is reused. Connect is tried only when IsConnect
                    // is false, and its return value becomes the test result.
                    bool _result = SysVariable.ServerConnectionManager.GetConnection(m_siteID).IsConnect;

                    if (_result == false)
                    {
                        _result = SysVariable.ServerConnectionManager.GetConnection(m_siteID).Connect();
                    }


                    // Success writes CONNECT "1", which gridSite_CellChange reads to re-enable
                    // Next when this row is checked again. Failure writes "0", disables Next and
                    // clears m_connected.
                    if (_result)
                    {
                        gridSite.Rows[i].Cells["CONNECT"].Value = "1";
                        gridSite.Rows[i].Cells["SITENAME"].Appearance.Image = SysResource.GetBitmapByName("conn_trycon.png");
                        message = SysVariable.Localizer.GetLocalizedMessage("Info_CommConnection_Succeed");
                        btnNext.Enabled = true;
                        m_connected = true;
                    }
                    else
                    {
                        gridSite.Rows[i].Cells["CONNECT"].Value = "0";
                        gridSite.Rows[i].Cells["SITENAME"].Appearance.Image = SysResource.GetBitmapByName("conn_trydiscon.png");
                        message = SysVariable.Localizer.GetLocalizedMessage("Err_SiteConnection_Failed");
                        btnNext.Enabled = false;
                        m_connected = false;
                    }

                    // The wait cursor is restored before the modal message is shown.
                    Cursor = Cursors.Default;
                    StarMessageBox.Show(message);

                    return;
                }
            }
        }

        /// <summary>
        /// 사이트 등록 버튼
        /// </summary>
        private void btnAddSite_Click(object sender, EventArgs e)
        {
            // iSiteCnt comes from the last FillSiteGrid. At 10 or more rows, the warning's @@Value
            // placeholder is filled with 10 and no form opens.
            StarMessage message;
            //사이트 수 초과시 메시지 출력
            //최대 사이트 수 10개
            if (iSiteCnt >= 10)
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverSiteCnt");
                message.AddMessagePiece("@@Value", (10).ToString());
                StarMessageBox.Show(message);
                return;
            }
            // The form is built with 0, where the double-click handler passes the row's SITEID.
            // The using block disposes it once the dialog closes.
            using (wizSiteForm _form = new wizSiteForm(0))
            {
                _form.MenuId = "Menu_AddSite";
                if (_form.ShowDialog(this) == DialogResult.OK)
                {
                    // Refilling on OK also refreshes iSiteCnt, so the next limit check sees the
                    // new count.
                    FillSiteGrid();

                }
            }

            this.Cursor = Cursors.Default;
        }

        private void gridSite_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // For a nonzero SITEID, the row is first checked against T_SYS_SITE. If no matching
            // record remains, an error is shown and no form opens. A SITEID that converts to 0
            // skips this check and opens the form with 0, like the add button but without the
            // 10-site limit.
            if (Func.ConvInt(e.Row.Cells["SITEID"].Value) != 0)
            {
                CommonDAL _cdal = new CommonDAL();

                Dictionary<string, OleDbType> _conditions = new Dictionary<string, OleDbType>();
                _conditions.Add("SITEID", OleDbType.Integer);

                bool _result = _cdal.IsDataCount("T_SYS_SITE", _conditions, e.Row.Cells["SITEID"].Value.ToString());
                if (_result == false)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return;
                }
            }

            using (wizSiteForm _form = new wizSiteForm(Func.ConvInt(e.Row.Cells["SITEID"].Value)))
            {
                _form.MenuId = "Menu_AddSite";
                if (_form.ShowDialog(this) == DialogResult.OK)
                {
                    // The grid is reloaded only when the edit form returns OK. Reloading rebinds
                    // the grid, so the row selection and connection state shown in it start over.
                    FillSiteGrid();

                }
            }

            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
