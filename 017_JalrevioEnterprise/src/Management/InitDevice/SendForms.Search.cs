// The search and selection steps of the device send screens (SendInfoForm, SendCardHolderForm) that their
// pieces call but none declares: the card-holder search, the company combos, the checks made before a send,
// and SendCardHolderForm's send action (the card-holder path of SendInfoForm's).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    /// <summary>Steps shared by both send forms.</summary>
    internal static class SendFormSteps
    {
        /// <summary>Number of checked nodes at every depth of the tree.</summary>
        public static int CheckedNodes(TreeNodesCollection nodes)
        {
            int count = 0;
            foreach (UltraTreeNode node in nodes)
            {
                count += CheckedNodes(node.Nodes);
                if (node.CheckedState == CheckState.Checked) count++;
            }
            return count;
        }

        public static int CheckedItems(UltraListView list)
        {
            int count = 0;
            foreach (UltraListViewItem item in list.Items)
                if (item.CheckState == CheckState.Checked) count++;
            return count;
        }

        /// <summary>The card-number range must be two numbers, the first not above the second, with at least
        /// one card in use between them; otherwise the user is told and false returned.</summary>
        public static bool CheckCardRange(string from, string to)
        {
            long lFrom, lTo;
            if (!long.TryParse(from.Trim(), out lFrom) || !long.TryParse(to.Trim(), out lTo) || lFrom > lTo)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Range_OverMin"));
                return false;
            }
            if (new DeviceCommDAL().GetCardNoCount(from.Trim(), to.Trim()).Rows.Count == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Card_Non"));
                return false;
            }
            return true;
        }

        /// <summary>Shows the card holders found (company, department, card number, name, number) in the grid,
        /// all unticked.</summary>
        public static void Search(UltraGrid grid, string company, string department, string cardNo, string name, string number)
        {
            DataTable found = new DeviceCommDAL().GetPsnCardInfo(company, department, cardNo, name, number);
            DataTable shown = grid.DataSource as DataTable;
            if (shown == null)
            {
                grid.DataSource = found;
                return;
            }

            shown.Rows.Clear();
            foreach (DataRow row in found.Rows)
            {
                DataRow newRow = shown.NewRow();
                foreach (DataColumn column in shown.Columns)
                {
                    if (found.Columns.Contains(column.ColumnName) && row[column.ColumnName] != DBNull.Value)
                        newRow[column] = row[column.ColumnName];
                }
                if (shown.Columns.Contains("PSCCK")) newRow["PSCCK"] = false;
                shown.Rows.Add(newRow);
            }
            grid.DataSource = shown;
        }

        /// <summary>The action result of a send from the form's success and error counts.</summary>
        public static ActionResult Result(int errCount, int okCount, string actionId, List<LocalizableStarMessage> log)
        {
            ActionResult result;
            if (errCount > 0 && okCount > 0)
            {
                result = new ActionResult("Err_SendResult_Failed");
                result.Message.AddMessagePiece("@@Value1", okCount.ConvStr());
                result.Message.AddMessagePiece("@@Value2", errCount.ConvStr());
            }
            else if (errCount > 0)
            {
                result = new ActionResult("Err_Doing_Failed");
                result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(actionId));
            }
            else
            {
                result = new ActionResult("Info_Doing_Succeed");
                result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(actionId));
            }
            result.CopyLogMessage(log);
            return result;
        }
    }

    partial class SendInfoForm
    {
        /// <summary>"tree": a device of the active tab is ticked; "item": a setting of the active tab is ticked.</summary>
        private bool Check(string what)
        {
            int count = 0;
            switch (what.ToLower())
            {
                case "tree":
                    if (tabDevice.ActiveTab.Index == 0) count = SendFormSteps.CheckedNodes(treeKind_C.Nodes);
                    else if (tabDevice.ActiveTab.Index == 1) count = SendFormSteps.CheckedNodes(treeKind_B.Nodes);
                    else if (tabDevice.ActiveTab.Index == 2) count = SendFormSteps.CheckedNodes(treeKind_H.Nodes);
                    break;
                case "item":
                    if (tabDevice.ActiveTab.Index == 0) count = SendFormSteps.CheckedItems(lstDesc_C);
                    else if (tabDevice.ActiveTab.Index == 1) count = SendFormSteps.CheckedItems(lstDesc_B);
                    break;
            }
            return count > 0;
        }

        private bool CheckCardNo()
        {
            return SendFormSteps.CheckCardRange(txtFromNo.Text, txtToNo.Text);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SendFormSteps.Search(grdCardHolder, cmbCompany.Value.ConvStr(), cmbDept.Value.ConvStr(), txtCardNo.Text, txtEmpNm.Text, txtEmpNo.Text);
        }

        private void cmbCompany1_ValueChanged(object sender, EventArgs e)
        {
            FillInOutGroup(cmbInOutGroup, cmbCompany1.Value.ConvStr());
        }
    }

    partial class SendCardHolderForm
    {
        private bool CheckCardNo()
        {
            return SendFormSteps.CheckCardRange(txtFromNo.Text, txtToNo.Text);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SendFormSteps.Search(grdCardHolder, cmbCompany.Value.ConvStr(), cmbDept.Value.ConvStr(), txtCardNo.Text, txtEmpNm.Text, txtEmpNo.Text);
        }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            FillDeptWithAll(cmbDept, cmbCompany.Value.ConvStr());
        }

        private void cmbCompany1_ValueChanged(object sender, EventArgs e)
        {
            FillDeptWithAll(cmbDept1, cmbCompany1.Value.ConvStr());
            FillInOutGroup(cmbInOutGroup, cmbCompany1.Value.ConvStr());
        }

        /// <summary>
        /// Sends the chosen card holders (the ticked search results, or the card-number range) to the ticked
        /// devices: asks first, suspends the polling of the connected sites for the send and resumes it after.
        /// </summary>
        private ActionResult SendInfoForm_SendToDevice(ActionArgs e)
        {
            if (SendFormSteps.CheckedNodes(treeKind_H.Nodes) == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return null;
            }

            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(question) == DialogResult.No) return null;

            DataTable cards = new DataTable();
            if (rdoChoice2.Checked)
            {
                grdCardHolder.UpdateData();
                cards = grdCardHolder.DataSource as DataTable ?? cards;
            }
            else if (rdoChoice3.Checked && !CheckCardNo())
            {
                return null;
            }

            List<LocalizableStarMessage> log = new List<LocalizableStarMessage>();
            iErrCnt = 0;
            iScsCnt = 0;
            errorList.Clear();
            ArrayList suspended = new ArrayList();
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (Connection site in SysVariable.ServerConnectionManager.Connections)
                {
                    if (site.IsConnect && site.LoopPollingSuspend().Succeed) suspended.Add(site.Id);
                }
                if (rdoChoice3.Checked || cards.Rows.Count > 0)
                    log = SendUserData(treeKind_H.Nodes, cards, log, rdoChoice3.Checked);
            }
            catch (Exception exc)
            {
                iErrCnt++;
                Func.WriteWinEvtlog(exc, "SendCardHolderForm.SendToDevice");
            }
            finally
            {
                foreach (int siteId in suspended)
                    SysVariable.ServerConnectionManager.GetConnection(siteId).LoopPollingResume();
                Cursor = Cursors.Default;
            }

            return SendFormSteps.Result(iErrCnt, iScsCnt, e.ActionId, log);
        }
    }
}
