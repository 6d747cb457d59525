/*
 * Builds a per-device table that sets each configuration item read live from a reader device
 * beside the value stored for it in the database. It also handles the send action that pushes
 * checked items to checked devices. CreateDataTableB fills two tables with matching CONFIGTYPE
 * codes 1 to 9, merges them through DataSyncComm and files the result in the shared dsSync DataSet
 * under the key DT_<DeviceIDX>. SyncInfoDeviceForm_SendToDevice validates the selection, asks for
 * confirmation and dispatches by active tab. SyncProccessC walks the device tree recursively and
 * reloads each site's server when the bRestartCS flag is set.
 */
#region System Using Directives...

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

#endregion

#region Starwatch Using Directives...

using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Functions;
using Jalrevio.Localization;

using Jalrevio.Forms;
using Jalrevio.Device;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Management;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Management.DataSync;

using Jalrevio.Enterprise.BaseForms;

#endregion

using UsClient;

namespace Jalrevio.Enterprise.Management.SyncData
{
    public partial class SyncInfoDeviceForm : BaseChildAuthActionForm
    {
        #region DataSync 데이터 테이블 만들기

        /// <summary>
        /// Fetches each setting twice, once from the device and once from the database, and both
        /// reads of a setting use the same CONFIGTYPE code so the merge can pair them. Device rows
        /// go into sensorTable and database rows into otherTable. Each device read is skipped when
        /// its response has too few strings, and each database read is skipped when it returns
        /// null, so the merged table may lack either side for any code. The result replaces any
        /// earlier table for the same device in dsSync and is also returned.
        /// </summary>
        private System.Data.DataTable CreateDataTableB(DeviceCommDM deviceCommDM, System.Data.DataTable dtRtn)
        {
            DataSyncComm dsc = new DataSync.DataSyncComm();
            System.Data.DataTable sensorTable;
            System.Data.DataTable otherTable;
            ResponseData response = null;
            // The three display columns are dropped before cloning so both working tables start
            // with only the data columns; they are added back just before the merge.
            dtRtn = dsc.RemoveCol(dtRtn, new string[] { "GUBUN", "DEVICENM", "DIFF" });
            sensorTable = dtRtn.Clone();
            otherTable = dtRtn.Clone();
            System.Data.DataTable rtnTable = new System.Data.DataTable();
            System.Data.DataTable rtnTable1 = new System.Data.DataTable();
            System.Data.DataTable rtnTable2 = new System.Data.DataTable();
            DataRow sensorNewRow = sensorTable.NewRow();
            string configvalue = "";
            #region Sensor 설정.!


            // Each read opens a connection for the device's site and sends one function code; the
            // order of calls fixes the order in which rows are added, though the table is sorted
            // by CONFIGTYPE later.
            response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "R");

            // This read needs at least two strings even though only the first is used below.
            if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 1)
            {
                string sensorCfgValue = response.ReponsePacket.PacketResults.Strings[0].ToString();

                // Renumbers the device's sensor code to the stored scale: a device value of "3"
                // becomes "2", and values other than "2", "3" and "4" pass through unchanged.
                if (sensorCfgValue == "2")
                {
                    sensorCfgValue = "1";
                }
                else if (sensorCfgValue == "3")
                {
                    sensorCfgValue = "2";
                }
                else if (sensorCfgValue == "4")
                {
                    sensorCfgValue = "3";
                }

                DataRow newRow = sensorTable.NewRow();
                newRow["CONFIGTYPE"] = "1";
                newRow["CONFIGVALUE"] = sensorCfgValue;
                // CONFIGVAL is the type code followed by the value as text, so type "1" with value
                // "2" gives "12", which lets a single column compare both parts at once.
                newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                sensorTable.Rows.Add(newRow);

                rtnTable = sensorTable.Copy();
            }

            // Database reads go through a new DeviceCommDAL each time and are keyed by the
            // device's DeviceIDX and a setting name; a null result means no stored value and adds
            // no row.
            configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "AuthenticationStep");
            if (configvalue != null)
            {
                DataRow devNewRow = otherTable.NewRow();
                devNewRow["CONFIGTYPE"] = "1";
                devNewRow["CONFIGVALUE"] = configvalue;
                devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                otherTable.Rows.Add(devNewRow);
                rtnTable1 = otherTable.Copy();
            }

            #endregion

            #region 지문등록방법
            // Function code "3" maps to CONFIGTYPE "2". From here on the device value is taken
            // from the second string of the response.
            response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "3");

            if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 1)
            {
                DataRow newRow = sensorTable.NewRow();
                newRow["CONFIGTYPE"] = "2";
                newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings[1].ToString();
                newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                sensorTable.Rows.Add(newRow);

                rtnTable = sensorTable.Copy();
            }

            configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "FingerprintRegMethod");
            if (configvalue != null)
            {
                DataRow devNewRow = otherTable.NewRow();
                devNewRow["CONFIGTYPE"] = "2";
                devNewRow["CONFIGVALUE"] = configvalue;
                devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                otherTable.Rows.Add(devNewRow);
                rtnTable1 = otherTable.Copy();
            }

            #endregion

            #region 인증 신호
            // Function code "4" is stored as CONFIGTYPE "3" and is paired with the database
            // setting named Adative.
            response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "4");

            if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 1)
            {
                DataRow newRow = sensorTable.NewRow();
                newRow["CONFIGTYPE"] = "3";
                newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings[1].ToString();
                newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                sensorTable.Rows.Add(newRow);

                rtnTable = sensorTable.Copy();
            }

            configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "Adative");
            if (configvalue != null)
            {
                DataRow devNewRow = otherTable.NewRow();
                devNewRow["CONFIGTYPE"] = "3";
                devNewRow["CONFIGVALUE"] = configvalue;
                devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                otherTable.Rows.Add(devNewRow);
                rtnTable1 = otherTable.Copy();
            }
            #endregion

            #region 지문 전용 인증 여부
            // Function code "5" is stored as CONFIGTYPE "4" and is paired with FingerprintOnly.
            response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "5");

            if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 1)
            {
                DataRow newRow = sensorTable.NewRow();
                newRow["CONFIGTYPE"] = "4";
                newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings[1].ToString();
                newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                sensorTable.Rows.Add(newRow);

                rtnTable = sensorTable.Copy();
            }

            configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "FingerprintOnly");
            if (configvalue != null)
            {
                DataRow devNewRow = otherTable.NewRow();
                devNewRow["CONFIGTYPE"] = "4";
                devNewRow["CONFIGVALUE"] = configvalue;
                devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                otherTable.Rows.Add(devNewRow);
                rtnTable1 = otherTable.Copy();
            }
            #endregion

            #region B30 일 때만
            // The settings in this block, output run mode under code "5", are read only when the
            // device type is neither B30 nor B97; for those two types CONFIGTYPE 5 is absent from
            // both tables.
            if (deviceCommDM.DeviceType != "B30" && deviceCommDM.DeviceType != "B97")
            {

                #region Output 신호 유형
                // Function code "B" gives the output run mode that is stored as CONFIGTYPE "5".
                response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                    (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "B");

                if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 1)
                {
                    DataRow newRow = sensorTable.NewRow();
                    newRow["CONFIGTYPE"] = "5";
                    newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings[1].ToString();
                    newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                    sensorTable.Rows.Add(newRow);

                    rtnTable = sensorTable.Copy();
                }

                configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "OutputRunMode");
                if (configvalue != null)
                {
                    DataRow devNewRow = otherTable.NewRow();
                    devNewRow["CONFIGTYPE"] = "5";
                    devNewRow["CONFIGVALUE"] = configvalue;
                    devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                    otherTable.Rows.Add(devNewRow);
                    rtnTable1 = otherTable.Copy();
                }

                #endregion
            }
            #endregion

            #region 출력 신호 양식
            // Function code "A" is stored as CONFIGTYPE "6" and is read for every device type.
            response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "A");

            if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 1)
            {
                DataRow newRow = sensorTable.NewRow();
                newRow["CONFIGTYPE"] = "6";
                newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings[1].ToString();
                newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                sensorTable.Rows.Add(newRow);

                rtnTable = sensorTable.Copy();
            }

            configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "OutputFormat");
            if (configvalue != null)
            {
                DataRow devNewRow = otherTable.NewRow();
                devNewRow["CONFIGTYPE"] = "6";
                devNewRow["CONFIGVALUE"] = configvalue;
                devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                otherTable.Rows.Add(devNewRow);
                rtnTable1 = otherTable.Copy();
            }
            #endregion

            #region 동작 모드
            response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "F");

            // This response must have at least five strings because the operating mode is taken
            // from the fifth string.
            if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 4)
            {
                DataRow newRow = sensorTable.NewRow();
                newRow["CONFIGTYPE"] = "7";
                newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings[4].ToString();
                newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                sensorTable.Rows.Add(newRow);

                rtnTable = sensorTable.Copy();
            }

            // RegOpMode is the database side of CONFIGTYPE "7".
            configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "RegOpMode");
            if (configvalue != null)
            {
                DataRow devNewRow = otherTable.NewRow();
                devNewRow["CONFIGTYPE"] = "7";
                devNewRow["CONFIGVALUE"] = configvalue;
                devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                otherTable.Rows.Add(devNewRow);
                rtnTable1 = otherTable.Copy();
            }

            #endregion

            #region B30 일 때만
            // As in the earlier block, display type (8) and keypad use (9) are skipped for B30 and
            // B97 devices.
            if (deviceCommDM.DeviceType != "B30" && deviceCommDM.DeviceType != "B97")
            {

                #region 디스플레이 유형
                // Function code "6" gives the display type that is stored as CONFIGTYPE "8".
                response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                    (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "6");

                if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 1)
                {
                    DataRow newRow = sensorTable.NewRow();
                    newRow["CONFIGTYPE"] = "8";
                    newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings[1].ToString();
                    newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                    sensorTable.Rows.Add(newRow);

                    rtnTable = sensorTable.Copy();
                }

                configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "LCDDisplayType");
                if (configvalue != null)
                {
                    DataRow devNewRow = otherTable.NewRow();
                    devNewRow["CONFIGTYPE"] = "8";
                    devNewRow["CONFIGVALUE"] = configvalue;
                    devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                    otherTable.Rows.Add(devNewRow);
                    rtnTable1 = otherTable.Copy();
                }

                #endregion

                #region 키패드 사용여부
                // Function code "K" is the keypad read. Unlike the others it only needs one string
                // in the response, and its value is reduced to "0" or "1".
                response = SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).FGRFunctionReading
                    (deviceCommDM.DeviceType, deviceCommDM.LoopID, deviceCommDM.DeviceID, "K");

                if (response.ReponsePacket.PacketResults.Strings != null && response.ReponsePacket.PacketResults.Strings.Length > 0)
                {
                    DataRow newRow = sensorTable.NewRow();
                    newRow["CONFIGTYPE"] = "9";
                    newRow["CONFIGVALUE"] = response.ReponsePacket.PacketResults.Strings == "<" ? "0" : "1";
                    newRow["CONFIGVAL"] = Func.ConvStr(newRow["CONFIGTYPE"]) + Func.ConvStr(newRow["CONFIGVALUE"]);
                    sensorTable.Rows.Add(newRow);
                    rtnTable = sensorTable.Copy();
                }

                // KeyPadUse is stored as the raw database value, not reduced to "0" or "1" like
                // the device side.
                configvalue = new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetFGRConfigValue(deviceCommDM.DeviceIDX, "KeyPadUse");
                if (configvalue != null)
                {
                    DataRow devNewRow = otherTable.NewRow();
                    devNewRow["CONFIGTYPE"] = "9";
                    devNewRow["CONFIGVALUE"] = configvalue;
                    devNewRow["CONFIGVAL"] = Func.ConvStr(devNewRow["CONFIGTYPE"]) + Func.ConvStr(devNewRow["CONFIGVALUE"]);
                    otherTable.Rows.Add(devNewRow);
                    rtnTable1 = otherTable.Copy();
                }

                #endregion
            }
            #endregion

            // Restores the columns removed at the start so both tables match the schema the merge
            // and the grid expect.
            sensorTable.Columns.Add(new DataColumn("GUBUN", typeof(string)));
            sensorTable.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
            sensorTable.Columns.Add(new DataColumn("DIFF", typeof(string)));

            otherTable.Columns.Add(new DataColumn("GUBUN", typeof(string)));
            otherTable.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
            otherTable.Columns.Add(new DataColumn("DIFF", typeof(string)));
            // Merges the device rows and database rows keyed on CONFIGTYPE, so each setting code
            // can appear once with both sides.
            rtnTable2 = dsc.DataTableMerge(sensorTable, otherTable, new[] { "CONFIGTYPE" });
            // Every merged row gets the device's name. Columns are then reordered so GUBUN and
            // DEVICENM lead, and rows are ordered by CONFIGTYPE, so output runs from code 1 up
            // whatever order the reads happened in.
            rtnTable2 = dsc.SetColValue(rtnTable2, "DEVICENM", deviceCommDM.DeviceNm);
            rtnTable2 = dsc.SortColumns(rtnTable2, new[] { "GUBUN", "DEVICENM" });
            rtnTable2 = dsc.DataTableSort(rtnTable2, "CONFIGTYPE ASC");



            // SetDataSync runs last, on the merged and sorted table, before the table is named and
            // stored.
            rtnTable2 = dsc.SetDataSync(rtnTable2);
            // The table name ties the result to the device, for example DT_42 for DeviceIDX 42,
            // and is the key used in dsSync.
            rtnTable2.TableName = string.Format("DT_{0}", Func.ConvStr(deviceCommDM.DeviceIDX));
            dtRtn = rtnTable2.Copy();
            // DataSet.Tables.Add throws when a table of the same name already exists, so a
            // previous result for this device is removed first; rebuilding the same device simply
            // replaces its table.
            if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
            {
                dsSync.Tables.Remove(dtRtn.TableName);
            }
            dsSync.Tables.Add(dtRtn);

            // Returns the copy that is also held in dsSync.
            return dtRtn;
        }
        #endregion
        #region SendToDevice

        /// <summary>
        /// Handles the send action. It returns null with a message when no device is checked, when
        /// no item is checked on tabs other than index 2, or when the user answers No. Otherwise it
        /// returns an ActionResult chosen from the error and success counts. Those counts are
        /// fields that are reset here and that the send helpers can raise. Tab 0 goes through
        /// SyncProccessC and tab 1 through SyncProccessB. Any other tab sends nothing and ends with
        /// the success message, because both counts stay zero.
        /// </summary>
        private Jalrevio.Enterprise.Action.ActionResult SyncInfoDeviceForm_SendToDevice(ActionArgs e)
        {

            ActionResult rtnVal = null;



            if (this.Check("tree") == false)
            {
                Cursor = Cursors.Default;
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return rtnVal;
            }

            // Tab index 2 is exempt from the item check, so a device selection alone is enough to
            // continue there.
            if (tabDevice.ActiveTab.Index != 2 && this.Check("item") == false)
            {
                Cursor = Cursors.Default;
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Item_NoChoice"));
                return rtnVal;
            }

            // The confirmation message names the action by substituting its localized form for
            // @@ActionName.
            StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            msg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            DialogResult dgResult = StarMessageBox.Show(msg);

            if (dgResult == DialogResult.No)
            {
                Cursor = Cursors.Default;
                return rtnVal;
            }

            // Collects restart and log messages from the send helpers; they are copied into the
            // result's log at the end.
            List<LocalizableStarMessage> restartDevMessageList = new List<LocalizableStarMessage>();
            // Counters start at zero so results from a previous send do not leak into this one.
            iErrCnt = 0;
            iScsCnt = 0;

            this.Cursor = Cursors.WaitCursor;


            // Any exception from the helpers counts as one extra error and clears the restart
            // flag. The results sent before the failure still count, so a run can end with both
            // successes and errors.
            try
            {
                #region Sensor 제어 프로토콜

                if (tabDevice.ActiveTab.Index == 0)
                {
                    restartDevMessageList = SyncProccessC(treeKind_C.Nodes, lstDesc_C, restartDevMessageList);
                }

                #endregion
                #region 나머지 제어 프로토콜

                else if (tabDevice.ActiveTab.Index == 1)
                {
                    restartDevMessageList = SyncProccessB(treeKind_B.Nodes, lstDesc_B, restartDevMessageList);
                }

                #endregion
            }
            catch
            {
                iErrCnt++;
                bRestartCS = false;
            }


            this.Cursor = Cursors.Default;

            #region ActionResult

            // Mixed results report both numbers: 3 successes and 1 error give
            // Err_SendResult_Failed with @@Value1 = 3 and @@Value2 = 1.
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                rtnVal = new Jalrevio.Enterprise.Action.ActionResult("Err_SendResult_Failed");

                rtnVal.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                rtnVal.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if (iErrCnt > 0)
            {
                rtnVal = new Jalrevio.Enterprise.Action.ActionResult("Err_Doing_Failed");
                rtnVal.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else if (iScsCnt > 0)
            {
                rtnVal = new Jalrevio.Enterprise.Action.ActionResult("Info_Doing_Succeed");
                rtnVal.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else if (iScsCnt == 0 && iErrCnt == 0)
            {
                rtnVal = new Jalrevio.Enterprise.Action.ActionResult("Info_Doing_Succeed");
                rtnVal.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }
            else
            {
                rtnVal = new Jalrevio.Enterprise.Action.ActionResult("Err_Doing_Failed");
                rtnVal.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            }

            // Every returned result carries the messages the helpers collected, whatever its
            // outcome.
            rtnVal.CopyLogMessage(restartDevMessageList);

            #endregion

            return rtnVal;
        }

        /// <summary>
        /// Walks the tree depth first, so a node's children are processed before the node itself.
        /// Every node's Tag must hold a DeviceCommDM: the cast runs for every node, checked or not,
        /// and a null Tag fails at the SiteID access. For each checked device, every checked list
        /// item is sent through SendExecuteC. Item key "0" is held back and sent last: with items
        /// 0, 2 and 5 checked, the order is 2, 5, then 0. When bRestartCS is set, ReloadCS runs for
        /// a site each time the walk moves to a different SiteID, and once more for the last site.
        /// </summary>
        private List<LocalizableStarMessage> SyncProccessC(TreeNodesCollection trCol, UltraListView uLst, List<LocalizableStarMessage> msgList)
        {
            // -1 marks that no site has been seen yet at this level. Each recursive call keeps its
            // own value, so a subtree reloads its own sites on its own.
            int before = -1;

            foreach (UltraTreeNode node in trCol)
            {
                if (node.Nodes.Count > 0)
                {
                    // The same message list is passed down and replaced with the returned list so
                    // messages from all levels build up in one list.
                    msgList = this.SyncProccessC(node.Nodes, uLst, msgList);
                }

                Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM deviceCommDM = (Jalrevio.Enterprise.Management.InitDevice.DeviceCommDM)node.Tag;
                if (node.CheckedState == CheckState.Checked)
                {
                    bool cmdExec = false;
                    foreach (UltraListViewItem item in uLst.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            if (Func.ConvStr(item.Key) == "0")
                            {
                                cmdExec = true;
                            }
                            else
                            {
                                msgList = this.SendExecuteC(deviceCommDM, msgList, Func.ConvStr(item.Key), string.Empty);
                            }
                        }
                    }
                    // Sends the held-back "0" command once per device, after all other checked
                    // items for that device.
                    if (cmdExec)
                    {
                        msgList = this.SendExecuteC(deviceCommDM, msgList, "0", string.Empty);
                        cmdExec = false;
                    }
                }

                // The first node at this level sets the starting site even if it is not checked.
                if (before == -1)
                {
                    before = deviceCommDM.SiteID;
                }

                // A change of SiteID between siblings reloads the previous site before tracking
                // the new one: sites 1, 1, 2 cause one reload of site 1 here and one of site 2
                // after the loop.
                if (bRestartCS && before != deviceCommDM.SiteID)
                {
                    msgList = this.ReloadCS(before, msgList);
                    before = deviceCommDM.SiteID;
                }
            }
            // Reloads the last site seen, which the loop never reaches because no further site
            // change follows it. When there were no nodes, before is still -1 and this reload uses
            // -1.
            if (bRestartCS)
            {
                msgList = this.ReloadCS(before, msgList);
            }

            return msgList;
        }
        #endregion
    }
}
