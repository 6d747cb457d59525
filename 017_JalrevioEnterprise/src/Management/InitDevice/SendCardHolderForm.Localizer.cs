/*
 * Localizes the captions, list columns, grid and tooltips of a form with two tabs, fills its
 * company, department and access group combo boxes, and handles the bulk check buttons for the
 * card holder grid and two device trees. Localize sets each caption from a resource key, then
 * fills the combos and builds the grid. The tree buttons all go through the recursive
 * CheckTreeNodes, and the grid buttons set the PSCCK cell of each row. CheckAccGroup walks a
 * device tree and gathers the DeviceCommDM of selected nodes into a dictionary keyed by DeviceIDX.
 */
using System;
using System.Collections.Generic;
using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    public partial class SendCardHolderForm
    {
        /// <summary>
        /// Runs the base localization first, then sets captions. The _H and _C controls receive the
        /// same keys for their titles, device list labels and select buttons, so a caption change
        /// for one tab has a twin on the other.
        /// </summary>
        public override void Localize( ILocalizer localizer )
        {
            base.Localize(localizer);

            this.tabDevice.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_SendCardHolder");
            this.tabDevice.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_CreateSendCardHolder");
            this.ttlChoice_H.Text = localizer.GetLocalizedForm("Cmn_TitleSendCardHolderDevice");
            this.ttlCardHolder_H.Text = localizer.GetLocalizedForm("Cmn_TitleSendSelectCardHolder");

            this.ttlChoice_C.Text = localizer.GetLocalizedForm("Cmn_TitleSendCardHolderDevice");
            this.ttlCardHolder_C.Text = localizer.GetLocalizedForm("Cmn_TitleSendSelectCardHolder");
            this.ttlSearchResult.Text = localizer.GetLocalizedForm("Cmn_CardholderInfo");
            this.ttlResult_H.Text = localizer.GetLocalizedForm("Cmn_SendResult");
            this.lblKind_H.Text = localizer.GetLocalizedForm("Cmn_DeviceList");
            this.lblDesc_H.Text = localizer.GetLocalizedForm("cmn_SearchOption");
         
            this.lblKind_C.Text = localizer.GetLocalizedForm("Cmn_DeviceList");
            this.lblDesc_C.Text = localizer.GetLocalizedForm("Cmn_CreateOption");
            this.lblCardHolderList.Text = localizer.GetLocalizedForm("Cmn_CardHolderList");
            this.lblCardNoRange.Text = localizer.GetLocalizedForm("Cmn_CardNoRange");

            this.btnAllChk_H.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            this.btnAllNoChk_H.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            this.btnAllChk_C.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            this.btnAllNoChk_C.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            this.btnAllChkGrid.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            this.btnAllNoChkGrid.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            this.rdoChoice1.Text = localizer.GetLocalizedForm("Cmn_RegDataBaseDesc");
            this.rdoChoice2.Text = localizer.GetLocalizedForm("Cmn_FindDataBaseDesc");
            this.rdoChoice3.Text = localizer.GetLocalizedForm("Cmn_SecdSeqNoDesc");

            this.lblTitle.Text = localizer.GetLocalizedForm("cmn_SearchOption");//검색조건
            this.lblCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblDepartment.Text = localizer.GetLocalizedForm("Cmn_Department");
            this.lblEmpNo.Text = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
            this.lblName.Text = localizer.GetLocalizedForm("Cmn_Name");
            this.lblComp.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblDept.Text = localizer.GetLocalizedForm("Cmn_Department");

            this.lblInOutGroup.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");//출입 그룹.
            this.lblLiftGroup.Text = localizer.GetLocalizedForm("Cmn_ElevatorGroup");//엘리베이터 그룹.
            // The localized text goes into each column's Key, not into a separate caption, so
            // these keys change with the language.
            this.lstStatus_H.MainColumn.Key = localizer.GetLocalizedForm("Cmn_DeviceAddress");
            this.lstStatus_H.SubItemColumns[0].Key = localizer.GetLocalizedForm("Cmn_CardNo");
            this.lstStatus_H.SubItemColumns[1].Key = localizer.GetLocalizedForm("Cmn_ActionResult");

            // The grid is localized with the application-wide SysVariable.Localizer, not with the
            // localizer passed to this method.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(Jalrevio.Enterprise.SysVariable.Localizer, this.grdCardHolder);

            // cmbDept follows cmbCompany, and cmbDept1 and cmbInOutGroup follow cmbCompany1. Each
            // of these fills reads its company combo's current Value through Func.ConvStr, so the
            // company combos are filled before them.
            FillCompanyWithAll(cmbCompany);
            FillCompany(cmbCompany1);
            FillDeptWithAll(cmbDept, Func.ConvStr(cmbCompany.Value));
            FillDept(cmbDept1, Func.ConvStr(cmbCompany1.Value));
            FillInOutGroup(cmbInOutGroup, Func.ConvStr(cmbCompany1.Value));

            InitializeGrid();

             
            // Each tooltip is looked up by a control key through ControlData rather than through
            // the localizer parameter.
            this._tooltipMgr.SetUltraToolTip(this.cmbCompany, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SelectCompany"));
            this._tooltipMgr.SetUltraToolTip(this.cmbDept, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDepartment"));
            this._tooltipMgr.SetUltraToolTip(this.txtEmpNo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetEmpNo"));
            this._tooltipMgr.SetUltraToolTip(this.txtEmpNm, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetEmpNm"));
            this._tooltipMgr.SetUltraToolTip(this.txtCardNo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetCardNo"));
            this._tooltipMgr.SetUltraToolTip(this.txtFromNo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetFromNo"));
            this._tooltipMgr.SetUltraToolTip(this.txtToNo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetToNo"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompany1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetCompany"));
            this._tooltipMgr.SetUltraToolTip(this.cmbDept1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetDept"));
            this._tooltipMgr.SetUltraToolTip(this.cmbInOutGroup, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetAccessGrp"));
            this._tooltipMgr.SetUltraToolTip(this.btnSearch, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnCardHolderSearch"));
            this._tooltipMgr.SetUltraToolTip(this.treeKind_H, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_treeDevice"));
            this._tooltipMgr.SetUltraToolTip(this.btnAllChk_H, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllTreeCheck"));
            this._tooltipMgr.SetUltraToolTip(this.btnAllNoChk_H, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllTreeNoCheck"));
            this._tooltipMgr.SetUltraToolTip(this.btnAllChk_C, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllTreeCheck"));
            this._tooltipMgr.SetUltraToolTip(this.btnAllNoChk_C, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllTreeNoCheck"));
            this._tooltipMgr.SetUltraToolTip(this.btnAllChkGrid, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllChkEmp"));
            this._tooltipMgr.SetUltraToolTip(this.btnAllNoChkGrid, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAllNoChkEmp"));
        }

        /// <summary>
        /// Sets PSCCK to true on every row by index from 0 to Rows.Count - 1; with an empty grid
        /// the loop makes no pass.
        /// </summary>
        private void btnAllChkGrid_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i <= this.grdCardHolder.Rows.Count - 1; i++)
            {
                this.grdCardHolder.Rows[i].Cells["PSCCK"].Value = true;
            }
        }

        /// <summary>
        /// Mirror of btnAllChkGrid_Click that sets PSCCK to false on every row with the same index
        /// loop.
        /// </summary>
        private void btnAllNoChkGrid_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i <= this.grdCardHolder.Rows.Count - 1; i++)
            {
                this.grdCardHolder.Rows[i].Cells["PSCCK"].Value = false;
            }
        }

        /// <summary>
        /// The four tree buttons differ only in tree and flag: the _H buttons act on treeKind_H and
        /// the _C buttons on treeKind_C.
        /// </summary>
        private void btnAllChk_H_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(this.treeKind_H.Nodes, true);
        }

        private void btnAllNoChk_H_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(this.treeKind_H.Nodes, false);
        }

        private void btnAllChk_C_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(this.treeKind_C.Nodes, true);
        }

        private void btnAllNoChk_C_Click(object sender, EventArgs e)
        {
            CheckTreeNodes(this.treeKind_C.Nodes, false);
        }

        /// <summary>
        /// Walks the collection depth first, handling each node's children before the node itself,
        /// so a parent's state is set after all of its descendants.
        /// </summary>
        private void CheckTreeNodes(Infragistics.Win.UltraWinTree.TreeNodesCollection trCol, Boolean bChecked)
        {
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode nd in trCol)
            {
                if (nd.Nodes.Count > 0)
                {
                    CheckTreeNodes(nd.Nodes, bChecked);
                }
                // Only nodes styled as checkboxes change state; other nodes are left as they are,
                // though their children were still visited above.
                if (nd.Override.NodeStyle == Infragistics.Win.UltraWinTree.NodeStyle.CheckBox)
                {
                    if (bChecked)
                    {
                        // Checking skips nodes whose resolved enabled state is false, while the
                        // else branch clears every checkbox node, enabled or not. For example, a
                        // disabled node that is checked stays checked on Select All and becomes
                        // unchecked on Remove All.
                        if (nd.EnabledResolved)
                        {
                            nd.CheckedState = System.Windows.Forms.CheckState.Checked;
                        }
                    }
                    else
                    {
                        nd.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                    }
                }
            }
        }

        /// <summary>
        /// Sets every item in the collection to Checked or Unchecked by the flag, with no enabled
        /// test and no recursion.
        /// </summary>
        private void CheckListView(Infragistics.Win.UltraWinListView.UltraListViewItemsCollection uLst, Boolean bChecked)
        {
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem nd in uLst)
            {
                if (bChecked)
                {
                    nd.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    nd.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Collects devices from nodes that are Selected, not from checked nodes, so the result
        /// follows the tree's selection rather than its checkboxes. The dictionary passed in is
        /// filled in place, which is why the recursive call can ignore its return value.
        /// </summary>
        private Dictionary<int, DeviceCommDM> CheckAccGroup(Infragistics.Win.UltraWinTree.TreeNodesCollection trCol,
                                                Dictionary<int, DeviceCommDM> dicDeviceComm)
        {
            // An exception ends the walk of the current collection only. Entries already added
            // stay in the dictionary, and the caller one level up goes on with its own node.
            try
            {
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode Node in trCol)
                {
                    if (Node.Nodes.Count > 0) // do we have a child node?
                    {
                        CheckAccGroup(Node.Nodes, dicDeviceComm); // Recursive call.
                    }
                    // Because children are handled before their parent, when two selected nodes
                    // carry DeviceIDX 5, a child's entry is kept over its parent's.
                    if (Node.Selected && Node.Tag is DeviceCommDM)
                    {
                        // Selected nodes without a DeviceCommDM in their Tag are skipped.
                        DeviceCommDM MyData = (DeviceCommDM)Node.Tag;
                        // A DeviceIDX that is already present keeps its first entry, so the walk
                        // continues over the remaining nodes.
                        if (!dicDeviceComm.ContainsKey(MyData.DeviceIDX))
                            dicDeviceComm.Add(MyData.DeviceIDX, MyData);
                    }
                }
            }
            catch
            {
            }
            // Returns the same instance that was given as dicDeviceComm, even when an exception
            // cut the walk short.
            return dicDeviceComm;
        }
    }
}
