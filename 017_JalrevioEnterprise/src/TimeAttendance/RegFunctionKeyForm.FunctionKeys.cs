using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Forms;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// The company's function keys F1 to F10 (FunctionKeyDAL): the attendance code each key stands for, start or end,
    /// and the text or image the terminal shows for it. Saving keeps them and sends the names to the company's
    /// attendance terminals chosen in the device list.
    /// </summary>
    public partial class RegFunctionKeyForm
    {
        /// <summary>The per-key control arrays, the handlers and the company's keys (after the layout is built).</summary>
        private void InitializeFunctionKeys()
        {
            this._cmbAttCodeTypeArray = new UltraCombo[] { cmbAttTypeF1, cmbAttTypeF2, cmbAttTypeF3, cmbAttTypeF4, cmbAttTypeF5, cmbAttTypeF6, cmbAttTypeF7, cmbAttTypeF8, cmbAttTypeF9, cmbAttTypeF10 };
            this._cmbStartEndFuncArray = new UltraComboEditor[] { cmbFuncKeyF1S, cmbFuncKeyF2E, cmbFuncKeyF3S, cmbFuncKeyF4E, cmbFuncKeyF5S, cmbFuncKeyF6E, cmbFuncKeyF7S, cmbFuncKeyF8E, cmbFuncKeyF9S, cmbFuncKeyF10E };
            this._tbxDispTextArray = new UltraTextEditor[] { tbxDispCharF1, tbxDispCharF2, tbxDispCharF3, tbxDispCharF4, tbxDispCharF5, tbxDispCharF6, tbxDispCharF7, tbxDispCharF8, tbxDispCharF9, tbxDispCharF10 };
            this._chkDispTextArray = new UltraCheckEditor[] { chkDispCharF1, chkDispCharF2, chkDispCharF3, chkDispCharF4, chkDispCharF5, chkDispCharF6, chkDispCharF7, chkDispCharF8, chkDispCharF9, chkDispCharF10 };
            this._tbxDispImgArray = new UltraTextEditor[] { tbxDispImageF1, tbxDispImageF2, tbxDispImageF3, tbxDispImageF4, tbxDispImageF5, tbxDispImageF6, tbxDispImageF7, tbxDispImageF8, tbxDispImageF9, tbxDispImageF10 };
            this._chkDispImgArray = new UltraCheckEditor[] { chkDispImgF1, chkDispImgF2, chkDispImgF3, chkDispImgF4, chkDispImgF5, chkDispImgF6, chkDispImgF7, chkDispImgF8, chkDispImgF9, chkDispImgF10 };
            this._btnNameImgArray = new UltraButton[] { btnImgF1, btnImgF2, btnImgF3, btnImgF4, btnImgF5, btnImgF6, btnImgF7, btnImgF8, btnImgF9, btnImgF10 };

            for (int i = 0; i < _maxFunctionKeyCnt; i++)
            {
                this._btnNameImgArray[i].Click += new EventHandler(btnImg_Click);
                this._tbxDispTextArray[i].MaxLength = 16;
            }
            this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            this.btnCancelAll.Click += new EventHandler(btnCancelAll_Click);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.DataNew += new ActionHandler(RegFunctionKeyForm_DataNew);
            this.DataSave += new ActionHandlerHavingResult(RegFunctionKeyForm_DataSave);
            this.FillFunctionKeys();
        }

        private int CmpId { get { return StarFunc.ConvInt(this.cmbCompany.Value); } }

        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            this.FillFunctionKeys();
        }

        private void RegFunctionKeyForm_DataNew(ActionArgs e)
        {
            this.FillFunctionKeys();
        }

        /// <summary>The company's attendance codes and start/end in each key's lists, its stored keys, its terminals.</summary>
        private void FillFunctionKeys()
        {
            FunctionKeyDAL dal = new FunctionKeyDAL();
            DataTable codes = dal.GetAttCodeType(this.CmpId);
            DataTable startEnd = dal.GetFunctionKeyStartEnd();
            for (int i = 0; i < _maxFunctionKeyCnt; i++)
            {
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(this._cmbAttCodeTypeArray[i], codes.Copy(), "VALUE", "TEXT");
                this._cmbAttCodeTypeArray[i].Value = 0;
                Jalrevio.Functions.Form.Data.ListControl.SetControlData(this._cmbStartEndFuncArray[i], startEnd.Copy());
                this._cmbStartEndFuncArray[i].SelectedIndex = startEnd.Rows.Count > 0 ? i % 2 % startEnd.Rows.Count : -1;
                this._tbxDispTextArray[i].Text = string.Empty;
                this._chkDispTextArray[i].Checked = false;
                this._tbxDispImgArray[i].Text = string.Empty;
                this._chkDispImgArray[i].Checked = false;
            }
            foreach (DataRow row in dal.GetFunctionKeyInfoCompany(this.CmpId).Rows)
            {
                int i = StarFunc.ConvInt(row["FNCNO"]) - 1;
                if (i < 0 || i >= _maxFunctionKeyCnt) continue;
                this._cmbAttCodeTypeArray[i].Value = StarFunc.ConvInt(row["PCDID"]);
                this._cmbStartEndFuncArray[i].Value = StarFunc.ConvStr(row["FNCSTARTEND"]);
                this._tbxDispTextArray[i].Text = StarFunc.ConvStr(row["FNCNAMETEXT"]);
                this._chkDispTextArray[i].Checked = this._tbxDispTextArray[i].Text.Length > 0;
                this._tbxDispImgArray[i].Text = StarFunc.ConvStr(row["FNCNAMEIMAGE"]);
                this._chkDispImgArray[i].Checked = this._tbxDispImgArray[i].Text.Length > 0;
            }

            this.treeDeviceList.Nodes.Clear();
            new Jalrevio.Enterprise.Management.DataSync.DataSyncComm().SetDeviceTreeFunctionKey(this.treeDeviceList, string.Empty, dal.GetDeviceListAttendanceCompany(this.CmpId), false);
            this.treeDeviceList.ExpandAll();
        }

        /// <summary>An image for the key: its file name is what the terminal is told to show.</summary>
        private void btnImg_Click(object sender, EventArgs e)
        {
            int i = Array.IndexOf(this._btnNameImgArray, sender);
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                this._tbxDispImgArray[i].Text = System.IO.Path.GetFileName(dialog.FileName);
                this._chkDispImgArray[i].Checked = true;
            }
        }

        /// <summary>Every terminal of the list chosen.</summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.treeDeviceList.SelectedNodes.Clear();
            foreach (UltraTreeNode node in this.Terminals(this.treeDeviceList.Nodes))
                this.treeDeviceList.SelectedNodes.Add(node);
        }

        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            this.treeDeviceList.SelectedNodes.Clear();
        }

        /// <summary>The terminal nodes (site and loop nodes left out) under the nodes.</summary>
        private List<UltraTreeNode> Terminals(TreeNodesCollection nodes)
        {
            List<UltraTreeNode> terminals = new List<UltraTreeNode>();
            foreach (UltraTreeNode node in nodes)
            {
                DeviceCommDM tag = node.Tag as DeviceCommDM;
                if (tag != null && tag.DeviceID > 0) terminals.Add(node);
                terminals.AddRange(this.Terminals(node.Nodes));
            }
            return terminals;
        }

        /// <summary>
        /// A company is needed, and a key shown by text needs its text; the keys are kept (a key with no attendance
        /// code is not) and their names sent to the chosen terminals.
        /// </summary>
        private ActionResult RegFunctionKeyForm_DataSave(ActionArgs e)
        {
            if (this.CmpId == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice"));
                this.cmbCompany.Focus();
                return null;
            }
            FunctionKeyDM[] keys = new FunctionKeyDM[_maxFunctionKeyCnt];
            for (int i = 0; i < _maxFunctionKeyCnt; i++)
            {
                string text = this._chkDispTextArray[i].Checked ? this._tbxDispTextArray[i].Text.Trim() : string.Empty;
                if (this._chkDispTextArray[i].Checked && text.Length == 0)
                {
                    StarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                    msg.AddMessagePiece("@@Value", this.lblDispChar.Text + " : F" + (i + 1));
                    StarMessageBox.Show(msg);
                    this._tbxDispTextArray[i].Focus();
                    return null;
                }
                keys[i] = new FunctionKeyDM(this.CmpId, i + 1, StarFunc.ConvInt(this._cmbAttCodeTypeArray[i].Value), StarFunc.ConvInt(this._cmbStartEndFuncArray[i].Value),
                    text, this._chkDispImgArray[i].Checked ? this._tbxDispImgArray[i].Text.Trim() : string.Empty);
            }

            ActionResult result = new FunctionKeyDAL().Save(keys, this.CmpId);
            if (result.IsSucceed && this.treeDeviceList.SelectedNodes.Count > 0)
            {
                this.m_flagSaveSend = true;
                this.SendFunctionKeys(keys);
            }
            return result;
        }

        /// <summary>Each key's text and image name to each chosen terminal (iScsCnt sent, iErrCnt failed).</summary>
        private void SendFunctionKeys(FunctionKeyDM[] keys)
        {
            this.iScsCnt = 0;
            this.iErrCnt = 0;
            foreach (UltraTreeNode node in this.treeDeviceList.SelectedNodes)
            {
                DeviceCommDM tag = node.Tag as DeviceCommDM;
                if (tag == null || tag.DeviceID <= 0) continue;
                Connection connection = SysVariable.ServerConnectionManager.GetConnection(tag.SiteID);
                bool sent = connection != null;
                for (int i = 0; sent && i < keys.Length; i++)
                {
                    string flag = keys[i].PcdId > 0 ? "1" : "0";
                    string fncNo = keys[i].FncNo.ToString();
                    sent = Sent(connection.SendFunctionEnglishName(tag.LoopID, tag.DeviceID, tag.DeviceType, flag, fncNo, keys[i].FncDispText, keys[i].FncDispText.Length.ToString()))
                        && Sent(connection.SendFunctionImageName(tag.LoopID, tag.DeviceID, tag.DeviceType, flag, fncNo, keys[i].FncDispImage));
                }
                if (sent) this.iScsCnt++;
                else this.iErrCnt++;
            }
            this.m_flagSaveSend = false;

            StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(this.iErrCnt == 0 ? "Info_Send_Succeed" : "Err_Send_Failed"));
        }

        private static bool Sent(ResponseData response)
        {
            return response != null && response.Succeed;
        }
    }
}
