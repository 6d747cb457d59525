/*
 * Partial part of SendInfoForm, which sends settings and card-holder data to devices from three
 * tabs: tab 0 for controllers, tab 1 for biometric devices and tab 2 for card holders. Localize
 * sets every caption, column key and tooltip, then fills the option lists, combos and grid. The
 * select-all buttons check or clear the device trees and the option lists that
 * SendInfoForm_SendToDevice later reads. That action checks the selection and asks for
 * confirmation, then suspends loop polling on connected sites. It sends for the active tab behind
 * a progress window, resumes polling on each suspended site, and builds its result from the
 * iErrCnt and iScsCnt counters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinEditors;
using LocalizeControl = Jalrevio.Functions.Form.Localize;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    public partial class SendInfoForm : BaseSendCardHolderForm
    {
        #region 리스트뷰 열너비 지정 - FillStatusList
        /// <summary>
        /// Rebuilds a status list view as a details grid of three columns: the main column plus
        /// sub-columns keyed "1" and "2". Because it clears SubItemColumns, it also discards any
        /// localized keys that Localize assigned earlier.
        /// </summary>
        private void FillStatusList(UltraListView ulst)
        {
            ulst.Items.Clear();
            ulst.SubItemColumns.Clear();
            ulst.View = UltraListViewStyle.Details;
            ulst.ViewSettingsDetails.CheckBoxStyle = CheckBoxStyle.None;
            ulst.ViewSettingsDetails.ImageSize = new Size(0, 0);
            ulst.ViewSettingsDetails.ImageSize = new Size(0, 0);
            ulst.ViewSettingsDetails.FullRowSelect = true;

            // The two sub-columns are added by position, so the width and alignment code below can
            // address them as indexes 0 and 1.
            ulst.SubItemColumns.Add("1");
            ulst.SubItemColumns.Add("2");

            if (ulst.Name == "lstStatus_H")   // 출입자전송의 결과창은 조회결과에 나타나는 필드가 7개이기 때문에 폭을 임의로 조정함.
            {
                // The narrower layout totals 500 pixels (80 + 120 + 300), while the other lists
                // get 750 (100 + 200 + 450).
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

            // All three headers are centered whichever width set was chosen above.
            ulst.MainColumn.HeaderAppearance.TextHAlign = HAlign.Center;
            ulst.SubItemColumns[0].HeaderAppearance.TextHAlign = HAlign.Center;
            ulst.SubItemColumns[1].HeaderAppearance.TextHAlign = HAlign.Center;

        }
        #endregion

        #region 다국어 처리 - Localize
        /// <summary>
        /// Applies localized text after the base form has localized itself. It then reloads the
        /// data-bound controls, so that their lists come back in the current language.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // The tab order matters elsewhere: SendInfoForm_SendToDevice treats ActiveTab.Index 0,
            // 1 and 2 as controller, biometric and card holder, matching these captions.
            tabDevice.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_Controller");
            tabDevice.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_tabbiolist");
            tabDevice.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_CardHolder");

            //     컨트롤 설정
            ttlChoice_C.Text = localizer.GetLocalizedForm("Cmn_SelectType");
            // The _C, _B and _H suffixes mark controls on the controller, biometric and
            // card-holder tabs; each tab gets the same set of captions.
            ttlResult_C.Text = localizer.GetLocalizedForm("Cmn_SendResult");
            lblKind_C.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
            lblDesc_C.Text = localizer.GetLocalizedForm("Cmn_SystemInfoList");

            ttlChoice_B.Text = localizer.GetLocalizedForm("Cmn_SelectType");
            ttlResult_B.Text = localizer.GetLocalizedForm("Cmn_SendResult");
            lblKind_B.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
            lblDesc_B.Text = localizer.GetLocalizedForm("Cmn_SystemInfoList");

            ttlChoice_H.Text = localizer.GetLocalizedForm("Cmn_SelectType");
            ttlCardHolder_H.Text = localizer.GetLocalizedForm("Cmn_CardHolder");
            ttlSearchResult.Text = localizer.GetLocalizedForm("Cmn_SearchResult");
            ttlResult_H.Text = localizer.GetLocalizedForm("Cmn_SendResult");
            lblKind_H.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
            lblDesc_H.Text = localizer.GetLocalizedForm("Cmn_SearchMethod");
            lblWhere.Text = localizer.GetLocalizedForm("Cmn_CreateOption");
            lblCardNoRange.Text = localizer.GetLocalizedForm("Cmn_CardNoRange");

            btnAllChk_C.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnAllNoChk_C.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            btnAllChk_B.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnAllNoChk_B.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            btnAllChk_H.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnAllNoChk_H.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            btnAllChk1_C.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnAllNoChk1_C.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            btnAllChk1_B.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnAllNoChk1_B.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            rdoChoice1.Text = localizer.GetLocalizedForm("Cmn_RegDataBaseDesc");
            rdoChoice2.Text = localizer.GetLocalizedForm("Cmn_FindDataBaseDesc");
            rdoChoice3.Text = localizer.GetLocalizedForm("Cmn_SecdSeqNoDesc");

            lblTitle.Text = localizer.GetLocalizedForm("cmn_SearchOption");
            lblCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            lblEmpNo.Text = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
            lblName.Text = localizer.GetLocalizedForm("Cmn_Name");
            lblComp.Text = localizer.GetLocalizedForm("Cmn_Company");
            lblDept.Text = localizer.GetLocalizedForm("Cmn_Department");
            lblInOutGroup.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");

            // Column Keys, not captions, receive the localized text here. The indexes 0 and 1
            // require the two sub-columns that FillStatusList creates to already exist.
            lstStatus_C.MainColumn.Key = localizer.GetLocalizedForm("Cmn_DeviceAddress");
            lstStatus_C.SubItemColumns[0].Key = localizer.GetLocalizedForm("Cmn_SettingType");
            lstStatus_C.SubItemColumns[1].Key = localizer.GetLocalizedForm("Cmn_ActionResult");

            lstStatus_B.MainColumn.Key = localizer.GetLocalizedForm("Cmn_DeviceAddress");
            lstStatus_B.SubItemColumns[0].Key = localizer.GetLocalizedForm("Cmn_SettingType");
            lstStatus_B.SubItemColumns[1].Key = localizer.GetLocalizedForm("Cmn_ActionResult");

            lstStatus_H.MainColumn.Key = localizer.GetLocalizedForm("Cmn_DeviceAddress");
            // On the card-holder result list, the middle column shows a card number instead of a
            // setting type.
            lstStatus_H.SubItemColumns[0].Key = localizer.GetLocalizedForm("Cmn_CardNo");
            lstStatus_H.SubItemColumns[1].Key = localizer.GetLocalizedForm("Cmn_ActionResult");

            // Grid and combo localization go through the shared Localize helper with the global
            // localizer, not the localizer passed in.
            LocalizeControl.LocalizeGrid(SysVariable.Localizer, grdCardHolder);
            LocalizeControl.LocalizeGridCombo(SysVariable.Localizer, cmbCompany);

            // Each option list is refilled for its own device type field, so the controller and
            // biometric tabs can offer different options.
            FillConfigList(lstDesc_C, m_conDeviceType);
            FillConfigList(lstDesc_B, m_bioDeviceType);
            FillCompany(cmbCompany);
            FillCompany(cmbCompany1);
            // FillDept and FillInOutGroup filter by the value cmbCompany1 holds once FillCompany
            // has filled it, so these calls must stay after that fill.
            FillDept(cmbDept, cmbCompany1.Value.ConvStr());
            FillInOutGroup(cmbInOutGroup, cmbCompany1.Value.ConvStr());
            InitializeGrid();

            // Tooltips are looked up by control key, so they are rebuilt on each call together
            // with the captions.
            _tooltipMgr.SetUltraToolTip(cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectCompany"));
            _tooltipMgr.SetUltraToolTip(txtEmpNo, ControlData.GetLocalizedToolTipInfo("Ctrl_SetEmpNo"));
            _tooltipMgr.SetUltraToolTip(txtEmpNm, ControlData.GetLocalizedToolTipInfo("Ctrl_SetEmpNm"));
            _tooltipMgr.SetUltraToolTip(txtCardNo, ControlData.GetLocalizedToolTipInfo("Ctrl_SetCardNo"));
            _tooltipMgr.SetUltraToolTip(txtFromNo, ControlData.GetLocalizedToolTipInfo("Ctrl_SetFromNo"));
            _tooltipMgr.SetUltraToolTip(txtToNo, ControlData.GetLocalizedToolTipInfo("Ctrl_SetToNo"));
            _tooltipMgr.SetUltraToolTip(cmbCompany1, ControlData.GetLocalizedToolTipInfo("Ctrl_SetCompany"));
            _tooltipMgr.SetUltraToolTip(cmbDept, ControlData.GetLocalizedToolTipInfo("Ctrl_SetDept"));
            _tooltipMgr.SetUltraToolTip(cmbInOutGroup, ControlData.GetLocalizedToolTipInfo("Ctrl_SetAccessGrp"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_btnCardHolderSearch"));
            _tooltipMgr.SetUltraToolTip(treeKind_C, ControlData.GetLocalizedToolTipInfo("Ctrl_treeController"));
            _tooltipMgr.SetUltraToolTip(treeKind_B, ControlData.GetLocalizedToolTipInfo("Ctrl_treeBio"));
            _tooltipMgr.SetUltraToolTip(treeKind_H, ControlData.GetLocalizedToolTipInfo("Ctrl_treeDevice"));
            _tooltipMgr.SetUltraToolTip(lstDesc_C, ControlData.GetLocalizedToolTipInfo("Ctrl_ConfigOptionC"));
            _tooltipMgr.SetUltraToolTip(lstDesc_B, ControlData.GetLocalizedToolTipInfo("Ctrl_ConfigOptionB"));
            _tooltipMgr.SetUltraToolTip(btnAllChk_B, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnAllChk_C, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnAllChk_H, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnAllChk1_B, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnAllChk1_C, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnAllNoChk_B, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
            _tooltipMgr.SetUltraToolTip(btnAllNoChk_C, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
            _tooltipMgr.SetUltraToolTip(btnAllNoChk_H, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
            _tooltipMgr.SetUltraToolTip(btnAllNoChk1_B, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
            _tooltipMgr.SetUltraToolTip(btnAllNoChk1_C, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));

        }
        #endregion

        #region 전체 체크/ 전체제거
        /// <summary>
        /// Each of these button handlers forwards to CheckTreeNodes or CheckListView, with true for
        /// select-all and false for remove-all, on the tree or list of its own tab.
        /// </summary>
        private void btnAllChk_C_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(treeKind_C.Nodes, true);
        }
        private void btnAllNoChk_C_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(treeKind_C.Nodes, false);
        }
        private void btnAllChk_B_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(treeKind_B.Nodes, true);
        }
        private void btnAllNoChk_B_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(treeKind_B.Nodes, false);
        }
        private void btnAllChk_H_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(treeKind_H.Nodes, true);
        }
        private void btnAllNoChk_H_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(treeKind_H.Nodes, false);
        }
        private void btnAllChk1_C_Click(object sender, EventArgs e)
        {
            CheckListView(lstDesc_C.Items, true);
        }
        private void btnAllNoChk1_C_Click(object sender, EventArgs e)
        {
            CheckListView(lstDesc_C.Items, false);
        }
        private void btnAllChk1_B_Click(object sender, EventArgs e)
        {
            CheckListView(lstDesc_B.Items, true);
        }
        private void btnAllNoChk1_B_Click(object sender, EventArgs e)
        {
            CheckListView(lstDesc_B.Items, false);
        }
        /// <summary>
        /// Walks a node collection depth-first, visiting each node's children before the node
        /// itself. Only nodes whose style is CheckBox change state; other nodes are passed through
        /// to reach their descendants. Checking skips disabled nodes, but unchecking clears every
        /// checkbox node, disabled or not. For example, a disabled checkbox node left checked
        /// earlier stays checked after select-all and is cleared by remove-all.
        /// </summary>
        private void CheckTreeNodes(TreeNodesCollection trCol, bool bChecked)
        {
            foreach (UltraTreeNode tNode in trCol)
            {
                // Recursion covers nested trees of any depth, such as site, then loop, then
                // device.
                if (tNode.Nodes.Count > 0)
                {
                    CheckTreeNodes(tNode.Nodes, bChecked);
                }
                if (tNode.Override.NodeStyle == NodeStyle.CheckBox)
                {
                    if (bChecked)
                    {
                        if (tNode.EnabledResolved)
                            tNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                    }
                    else
                    {
                        tNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the tree version, this sets every item with no enabled check, since the option
        /// lists are flat.
        /// </summary>
        private void CheckListView(UltraListViewItemsCollection uLst, bool bChecked)
        {
            foreach (UltraListViewItem ui in uLst)
            {
                if (bChecked)
                {
                    ui.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    ui.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }
        }
        #endregion

        #region SystemInfo 파일에서 읽은 데이터 구하기
        /// <summary>
        /// Stores the target device's site, loop and index, then copies each setting into
        /// ReceiveSystemInformationData as the string read from _systemIniConfig. Values are
        /// fetched by section name and key name, so a renamed section or key in the file changes
        /// what is copied.
        /// </summary>
        private void GetSystemIniInfo(int _SiteID, int _LoopID, int _DeviceIDX)
        {
            ReceiveSystemInformationData.SiteID = _SiteID;
            ReceiveSystemInformationData.LoopID = _LoopID;
            ReceiveSystemInformationData.DeviceIDX = _DeviceIDX;

            ReceiveSystemInformationData.UDPMode = _systemIniConfig.Read("SYSTEM INFO", "P2P COMMUNICATION MODE");
            ReceiveSystemInformationData.PoolingType = _systemIniConfig.Read("SYSTEM INFO", "COMMUNICATION TYPE");
            ReceiveSystemInformationData.ServerMode = _systemIniConfig.Read("SYSTEM INFO", "CONNECTION MODE");
            ReceiveSystemInformationData.Version = _systemIniConfig.Read("SYSTEM INFO", "VERSION");
            ReceiveSystemInformationData.ControllName = _systemIniConfig.Read("SYSTEM INFO", "DEVICE NAME");
            ReceiveSystemInformationData.ArmCode = _systemIniConfig.Read("ARM", "ARM CODE");
            ReceiveSystemInformationData.DisarmCode = _systemIniConfig.Read("ARM", "DISARM CODE");
            ReceiveSystemInformationData.ForceDelay = _systemIniConfig.Read("OVERTIME DOOR OPEN DELAY", "DELAY TIME");
            ReceiveSystemInformationData.ServerIP = _systemIniConfig.Read("COMMUNICATION SERVER", "IP");
            ReceiveSystemInformationData.ServerPort = _systemIniConfig.Read("COMMUNICATION SERVER", "PORT");
            ReceiveSystemInformationData.Com1BaudRate = _systemIniConfig.Read("COM1", "BAUD RATE");
            ReceiveSystemInformationData.Com2BaudRate = _systemIniConfig.Read("COM2", "BAUD RATE");
            ReceiveSystemInformationData.SoundOn = _systemIniConfig.Read("SOUND", "ON");
            ReceiveSystemInformationData.SoundVolume = _systemIniConfig.Read("SOUND", "VOLUME");
            ReceiveSystemInformationData.MasterID = _systemIniConfig.Read("MASTER MODE", "MASTER ID");
            ReceiveSystemInformationData.OutputTime = _systemIniConfig.Read("TIME UNIT", "OUTPUT TIME UNIT");
        }
        #endregion

        #region 보내기
        /// <summary>
        /// Returns null, and sends nothing, when the checks fail or the user declines. Otherwise it
        /// suspends polling, sends for the active tab, resumes polling and returns an ActionResult.
        /// That result carries the collected log messages and a summary built from the error and
        /// success counters.
        /// </summary>
        private ActionResult SendInfoForm_SendToDevice(ActionArgs e)
        {
            ActionResult actionResult = null;
            // Check("tree") must pass on every tab. Check("item") is skipped on the card-holder
            // tab (index 2), because that tab has no option list to choose from.
            if (!Check("tree"))
            {
                this.Cursor = Cursors.Default;
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return actionResult;
            }
            if ((tabDevice.ActiveTab.Index != 2) && (!Check("item")))
            {
                this.Cursor = Cursors.Default;
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Item_NoChoice"));
                return actionResult;
            }

            //내보내시겠습니까?
            StarMessage starMessage = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            // @@ActionName in the confirmation text is replaced by the localized name of the
            // action id that triggered the call.
            starMessage.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult result = StarMessageBox.Show(starMessage);
            // Only an explicit No cancels; any other dialog result continues with the send.
            if (result == DialogResult.No)
            {
                this.Cursor = Cursors.Default;
                return actionResult;
            }

            List<LocalizableStarMessage> logMessage = new List<LocalizableStarMessage>();
            // The counters are fields, reset here so that the summary at the end covers this run
            // only; the send routines called below can add to them.
            iErrCnt = 0;
            iScsCnt = 0;

            this.Cursor = Cursors.WaitCursor;
            // Holds the id of each site whose polling was suspended, so that each such site is
            // resumed exactly once on every exit path.
            ArrayList arrayPool = new ArrayList();
            PollingDM sp = new PollingDM();
            Connection con;
            // Succeed starts true so that a loop meeting only disconnected sites does not by
            // itself mark failure. The arrayPool count then decides which branch runs.
            sp.Succeed = true;

            bool PollCheck = false;
            try
            {
                // Thread 정지
                if (SysVariable.gPollingStop)
                {
                    foreach (Connection aSite in SysVariable.ServerConnectionManager.Connections)
                    {
                        con = SysVariable.ServerConnectionManager.GetConnection(aSite.Id);
                        if (con.IsConnect)
                        {
                            // sp is replaced by each suspend result, so after the loop it
                            // describes the last site handled.
                            sp = con.LoopPollingSuspend();
                            // The loop stops at the first failed suspension. Sites suspended
                            // before it stay in arrayPool and are resumed in the failure branch.
                            if (!sp.Succeed)
                                break;
                            // The Contains check keeps ids unique, so no site is resumed twice.
                            if (!arrayPool.Contains(aSite.Id))
                                arrayPool.Add(aSite.Id);
                        }
                        else
                        {
                            // A disconnected site only records its id, name and reason in sp. If,
                            // for example, both of two sites are disconnected, arrayPool stays
                            // empty and the failure message reports the second site's name with
                            // Reason_SiteNotConnection.
                            sp.SiteID = aSite.Id;
                            sp.SiteName = aSite.Name;
                            sp.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }

                // Sending requires the last suspend to have succeeded and at least one site to be
                // suspended.
                if (sp.Succeed && arrayPool.Count > 0)
                {
                    int ctrlChkCnt = 0;
                    // progressStep is reset so that StartProgress opens a new progress window instead
                    // of only moving its value.
                    progressStep = 0;
                    int ctrlChkDataCnt = 0;

                    if (tabDevice.ActiveTab.Index == 0)
                    {
                        //체크 된 항목이 몇 개인지 파악한다.
                        foreach (UltraListViewItem lstItem in lstDesc_C.Items)
                        {
                            if (lstItem.CheckState == CheckState.Checked)
                            {
                                ctrlChkCnt = ctrlChkCnt + 1;
                            }
                        }
                        // The progress maximum is devices times options. For example, 3 checked
                        // controllers and 4 checked options give 12 steps.
                        ctrlChkDataCnt = chkControllerCnt * ctrlChkCnt;

                        // A new progress window is created for each send and shown through
                        // StartProgress with step 0. EndProgress then receives the same total that
                        // was used as the maximum.
                        prg = new Progressing(ctrlChkDataCnt, this.Text, "Cmn_SendData");
                        StartProgress(prg, progressStep);

                        // The log list is passed in and replaced by the returned list, so messages
                        // accumulate across the sending helpers.
                        logMessage = SendProccessC(treeKind_C.Nodes, lstDesc_C, logMessage);
                        EndProgress(prg, ctrlChkDataCnt);
                    }
                    else if (tabDevice.ActiveTab.Index == 1)
                    {
                        foreach (UltraListViewItem lstItem in lstDesc_B.Items)
                        {
                            if (lstItem.CheckState == CheckState.Checked)
                            {
                                ctrlChkCnt = ctrlChkCnt + 1;
                            }
                        }
                        // The biometric tab uses chkBioCnt as its device count, but follows the
                        // same devices-times-options rule as the controller tab.
                        ctrlChkDataCnt = chkBioCnt * ctrlChkCnt;

                        prg = new Progressing(ctrlChkDataCnt, this.Text, "Cmn_SendData");
                        StartProgress(prg, progressStep);

                        logMessage = SendProccessB(treeKind_B.Nodes, lstDesc_B, logMessage);
                        EndProgress(prg, ctrlChkDataCnt);

                    }
                    else
                    {
                        // dtData starts empty. Only the rdoChoice2 path replaces it with the
                        // grid's table, so for the other choices the Rows.Count test below sends
                        // nothing more.
                        System.Data.DataTable dtData = new System.Data.DataTable();
                        dtData.Clear();

                        if (rdoChoice1.Checked)
                        {
                        }
                        else if (rdoChoice2.Checked)
                        {
                            // UpdateData commits any pending cell edit to the data source before
                            // the table is read.
                            this.grdCardHolder.UpdateData();
                            // If DataSource is not a DataTable, the as-cast yields null. The Rows
                            // access below then throws into the catch, which counts one error.
                            dtData = this.grdCardHolder.DataSource as System.Data.DataTable;
                        }
                        else if (rdoChoice3.Checked)
                        {
                            // Sending runs only when CheckCardNo returns true. The empty table is
                            // passed in with the rdoChoice3 flag set to true.
                            bool bErr = CheckCardNo(); // 시작카드번호와 끝카드번호를 연속으로 했을 때 오류 있는지 검증하여 확인.

                            if (bErr)
                            {
                                logMessage = SendUserData(treeKind_H.Nodes, dtData, logMessage, rdoChoice3.Checked);
                            }
                        }

                        if (dtData.Rows.Count > 0)
                        {
                            logMessage = SendUserData(treeKind_H.Nodes, dtData, logMessage, rdoChoice3.Checked);
                        }
                    }
                }
                else
                {
                    // This failure path resumes the suspended sites itself and returns right away.
                    // It skips the shared resume below and the counter-based summary.
                    PollCheck = true;
                    actionResult = new ActionResult(Func.GetActionResultString(sp.Succeed, sp.Status));
                    List<LocalizableStarMessage> localizeMessageList = new List<LocalizableStarMessage>();
                    // The failure message takes its reason key from sp.Reason, with @@Value set to
                    // the site name held in sp.
                    LocalizableStarMessage localizeMessage = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", sp.Reason);
                    localizeMessage.AddMessagePiece("@@Value", sp.SiteName);
                    localizeMessageList.Add(localizeMessage);
                    actionResult.CopyLogMessage(localizeMessageList);
                    actionResult.MenuId = MenuId;
                    actionResult.ActionCode = "Tool_Send";
                    foreach (int sitID in arrayPool)
                    {
                        (SysVariable.ServerConnectionManager.GetConnection(sitID)).LoopPollingResume();
                    }
                    this.Cursor = Cursors.Default;
                    return actionResult;
                }

                // The normal path resumes every suspended site once sending finishes, whatever
                // each individual send reported.
                foreach (int sitID in arrayPool)                    //Thread 재가동
                {
                    (SysVariable.ServerConnectionManager.GetConnection(sitID)).LoopPollingResume();
                }
                // Focus returns to the form once the progress window is done.
                this.Focus();
                this.Cursor = Cursors.Default;
                if (PollCheck)
                {
                    return actionResult;
                }

            }
            catch
            {
                // Any exception from suspending or sending lands here. Suspended sites are still
                // resumed, and the exception counts as one failure. Execution then continues to
                // the summary, so the caller still receives an ActionResult.
                foreach (int sitID in arrayPool)
                {
                    (SysVariable.ServerConnectionManager.GetConnection(sitID)).LoopPollingResume();
                }
                iErrCnt = iErrCnt + 1;
                // bRestartCS is cleared only on an exception; nothing else in this method sets it.
                bRestartCS = false;
                this.Cursor = Cursors.Default;
            }

            // 결과 메세지 조합.
            lblKind_C.Focus();
            // Mixed outcomes report both counts. For example, 5 successes and 2 failures fill
            // @@Value1 with "5" and @@Value2 with "2".
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                //	 "전송 결과\r\n\r\n성공 : @@Value1 건\r\n\r" +						"실패 : @@Value2 건"
                actionResult = new ActionResult("Err_SendResult_Failed");
                actionResult.Message.AddMessagePiece("@@Value1", iScsCnt.ConvStr());
                actionResult.Message.AddMessagePiece("@@Value2", iErrCnt.ConvStr());
            }
            else if (iErrCnt > 0)
            {   // "@@ActionName 중 오류가 발생하였습니다."
                actionResult = new ActionResult("Err_Doing_Failed");
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else if (iScsCnt > 0)
            {   //"@@ActionName를 실행하였습니다."
                // Success is reported when there are no errors and at least one success.
                actionResult = new ActionResult("Info_Doing_Succeed");
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else if ((iScsCnt == 0) && (iErrCnt == 0))
            {
                //"@@ActionName를 실행하였습니다."
                actionResult = new ActionResult("Info_Doing_Succeed");
                // With nothing counted either way, such as a card-holder send whose table came
                // back empty, the action is still reported as carried out.
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else
            {   // "@@ActionName 중 오류가 발생하였습니다."
                actionResult = new ActionResult("Err_Doing_Failed");
                actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            // The log messages gathered by the send helpers are attached whatever summary was
            // chosen.
            actionResult.CopyLogMessage(logMessage);
            return actionResult;
        }
        #endregion

        #region 진행바 - StartProgress
        /// <summary>
        /// Called with step 0 it opens the progress window owned by this form. Any other value only
        /// moves the bar. DoEvents lets the window repaint while sending runs on the UI thread.
        /// </summary>
        private void StartProgress(Progressing prg, int step)
        {
            // Any later call with step 0 opens the window again instead of moving the bar, which
            // is why progressStep is reset before each send.
            if (step == 0)
            {
                prg.Show(this);
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            // At this point the window must have been shown by an earlier step-0 call, and the
            // step is assigned as given.
            prg.Value = step;
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion
    }
}
