/*
 * Pushes stored configuration from the database to the access-control devices ticked in a tree,
 * sending one command for each ticked setting in a list view. SendProccessB walks the tree
 * recursively. For each checked node it loads the device's settings and its door/reader settings
 * through two data-access queries, then looks up the server connection for the device's site. For
 * every checked list item, the item's Key picks a setting and a device-type whitelist decides
 * whether a command goes out; each response is turned into a message by LogMessageSetting and
 * added to the list threaded through every call. Progress advances once per checked item through
 * progressStep and StartProgress, while a disconnected site yields one failure message instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Jalrevio.Device;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Setting;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinListView;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    public partial class SendInfoForm : BaseSendCardHolderForm
    {
        /// <summary>
        /// Recursively sends the ticked settings to every checked device node under trCol and
        /// returns the accumulated messages. msgList is both input and output: each call receives
        /// the list built so far and hands back whatever LogMessageSetting or the nested call
        /// returned, so callers must keep the returned value rather than the one they passed in. A
        /// node's children are processed before the node's own check, so a checked branch node is
        /// sent after all of its descendants.
        /// </summary>
        private List<LocalizableStarMessage> SendProccessB(TreeNodesCollection trCol, UltraListView uLst, List<LocalizableStarMessage> msgList)
        {
            // Nodes are visited in collection order; an empty collection sends nothing and returns
            // msgList unchanged after resetting the cursor.
            foreach (UltraTreeNode node in trCol)
            {
                if (node.Nodes.Count > 0)
                {
                    // Recursion comes first and its result is reassigned, because the returned
                    // list is the one later calls must extend.
                    msgList = SendProccessB(node.Nodes, uLst, msgList);
                }

                // device is only assigned inside the checked branch, so it is null for unchecked
                // nodes and never read for them.
                DeviceCommDM device = null;

                // Only fully checked nodes are sent; unchecked or indeterminate nodes are skipped
                // here, but their children were already handled by the recursive call above.
                if (node.CheckedState == CheckState.Checked)
                {
                    // A checked node's Tag must hold a DeviceCommDM: any other type makes the cast
                    // throw InvalidCastException, and a null Tag gives a null device, which throws
                    // when DeviceIDX is read below.
                    device = (DeviceCommDM)node.Tag;
                    // Every parameter starts as an empty string, so when a query returns no rows
                    // these values stay empty and are what the device commands receive.
                    string deviceType = "";
                    string deviceId = "";
                    string siteId = "";
                    string loopId = "";
                    int deviceIdx = 0;
                    string doorType = "";
                    string deviceName = "";
                    string cardMem = "";
                    string transMem = "";
                    string anti = "";
                    string doorOpenTime = "";
                    string voiceMode = "";
                    string voiceModeTS = "";
                    string duressMode = "";
                    string duressPwd = "";
                    string armUsed = "";
                    string armInput = "";
                    string armCode = "";
                    string disarmCode = "";
                    string twoUse = "";
                    string outExt = "";
                    string standAlone = "";
                    string lccDisp = "";
                    string outTime = "";
                    string inputUsage = "";
                    string inputUsageCode = "";
                    string inputMode = "";
                    string wiegOut = "";
                    string dupItemUsage = "";
                    string userDisp = "";
                    string tcpIPMode = "";
                    string outputTSMode = "";
                    string serialPrinter = "";
                    string dataByteType = "";
                    string regOpMode = "";
                    string fpRegMethod = "";
                    string adapUsage = "";
                    string fpOnlyIDMethod = "";
                    string outputFormat = "";
                    string outputRunMode = "";
                    string authMode = "";
                    string doorSection = "";
                    string opType1 = "";
                    string seconds1 = "";
                    string opType2 = "";
                    string seconds2 = "";
                    string opType3 = "";
                    string seconds3 = "";
                    string opType4 = "";
                    string seconds4 = "";
                    string timeUsage1 = "";
                    string timeSchedul1 = "";
                    string timeUsage2 = "";
                    string timeSchedul2 = "";
                    string timeUsage3 = "";
                    string timeSchedul3 = "";
                    string timeUsage4 = "";
                    string timeSchedul4 = "";
                    string opMode1 = "";
                    string opModeUsage1 = "";
                    string opModeTSUsage1 = "";
                    string dis1 = "";
                    string opMode2 = "";
                    string opModeUsage2 = "";
                    string opModeTSUsage2 = "";
                    string dis2 = "";
                    string opMode3 = "";
                    string opModeUsage3 = "";
                    string opModeTSUsage3 = "";
                    string dis3 = "";
                    string opMode4 = "";
                    string opModeUsage4 = "";
                    string opModeTSUsage4 = "";
                    string dis4 = "";
                    // The converted DeviceIDX keys both database queries below.
                    deviceIdx = Func.ConvInt(device.DeviceIDX);
                    // One row of device settings is expected. If several come back, each row
                    // overwrites the variables and the last one wins; with none, every value below
                    // keeps its empty default.
                    DataTable deviceInfo = new RegDeviceDAL().selDeviceTransData(deviceIdx);
                    foreach (DataRow row in deviceInfo.Rows)
                    {
                        // SITEID selects the server connection, and LOOPID and DEVICEID are
                        // converted with Func.ConvInt and passed to every command to address this
                        // device on that site.
                        deviceId = row["DEVICEID"].ToString();
                        siteId = row["SITEID"].ToString();
                        loopId = row["LOOPID"].ToString();
                        doorType = row["DoorType"].ToString();
                        // Stored door types are shifted down by one before sending: 2 becomes 1, 3
                        // becomes 2 and 4 becomes 3. Any other value, such as 1, passes through
                        // unchanged.
                        if (doorType == "2")
                        {
                            doorType = "1";
                        }
                        else if (doorType == "3")
                        {
                            doorType = "2";
                        }
                        else if (doorType == "4")
                        {
                            doorType = "3";
                        }

                        // DEVICETYPE is the model code, such as C34 or CN3, that every setting
                        // branch compares against its whitelist. DEVICENAME is used only to label
                        // the log messages.
                        deviceType = row["DEVICETYPE"].ToString();
                        deviceName = row["DEVICENAME"].ToString();
                        // The columns from here on map one-to-one onto the local variables, with
                        // no conversion except the armInput rewrite below.
                        cardMem = row["CardMemory"].ToString();
                        transMem = row["TransactionMemory"].ToString();
                        anti = row["Antipassback"].ToString();
                        doorOpenTime = row["DoorOpenAlarmTime"].ToString();
                        voiceMode = row["VoiceMode"].ToString();
                        voiceModeTS = row["VoiceModeTS"].ToString();
                        duressMode = row["DuressMode"].ToString();
                        duressPwd = row["DuressPassword"].ToString();
                        armUsed = row["ArmDisarmUsed"].ToString();
                        armInput = row["ArmDisarmInput"].ToString();
                        // An ArmDisarmInput of 1 is rewritten to 7 before the key 8 branch sends
                        // it; every other value is sent as stored.
                        if (armInput == "1")
                        {
                            armInput = "7";
                        }

                        armCode = row["ArmCode"].ToString();
                        disarmCode = row["DisarmCode"].ToString();
                        twoUse = row["TwoMenUse"].ToString();
                        outExt = row["OutputExtension"].ToString();
                        standAlone = row["StandAlone"].ToString();
                        lccDisp = row["LCDDisplay"].ToString();
                        outTime = row["OutputTime"].ToString();
                        // KeypadInputUsage is sent by key 13. KeypadInputUsageCode and
                        // KeypadInputMode are sent together by key 14.
                        inputUsage = row["KeypadInputUsage"].ToString();
                        inputUsageCode = row["KeypadInputUsageCode"].ToString();
                        inputMode = row["KeypadInputMode"].ToString();
                        wiegOut = row["WiegandOutput"].ToString();
                        dupItemUsage = row["DuplicatedEventChecking"].ToString();
                        userDisp = row["UserNameDisplay"].ToString();
                        tcpIPMode = row["TcpipDisplay"].ToString();
                        outputTSMode = row["OutputTimescheduleMode"].ToString();
                        serialPrinter = row["SerialPrinter"].ToString();
                        dataByteType = row["DataByteType"].ToString();
                        regOpMode = row["RegOpMode"].ToString();
                        fpRegMethod = row["FingerprintRegMethod"].ToString();
                        adapUsage = row["Adaptive"].ToString();
                        fpOnlyIDMethod = row["AuthFingerprint"].ToString();
                        outputFormat = row["OutputFormat"].ToString();
                        outputRunMode = row["OutputRunMode"].ToString();
                        // authMode, read from AuthenticationSetp, is the mode the key 28 branch
                        // sends to BN2/BN7, B30/B97 and B45/B62 in place of the per-slot opMode
                        // values.
                        authMode = row["AuthenticationSetp"].ToString();
                    }

                    // Reader and door settings come from a second query on the same device index.
                    // As with the first query, the last row wins if several are returned, and the
                    // values stay empty if none are.
                    DataTable readerDoorInfo = new RegDoorDAL().selDoorReaderTransData(deviceIdx);
                    foreach (DataRow row2 in readerDoorInfo.Rows)
                    {
                        doorSection = row2["DeviceSection"].ToString();
                        // Operation-type, seconds and time-schedule fields come in four numbered
                        // slots. The key 28 branch pairs slot N's opMode with timeSchedulN, so the
                        // slot numbers must stay aligned.
                        opType1 = row2["DoorOperationType1"].ToString();
                        seconds1 = row2["Seconds1"].ToString();
                        opType2 = row2["DoorOperationType2"].ToString();
                        seconds2 = row2["Seconds2"].ToString();
                        opType3 = row2["DoorOperationType3"].ToString();
                        seconds3 = row2["Seconds3"].ToString();
                        opType4 = row2["DoorOperationType4"].ToString();
                        seconds4 = row2["Seconds4"].ToString();
                        timeUsage1 = row2["TimeSchduleUse1"].ToString();
                        timeSchedul1 = row2["TimeSchedule1"].ToString();
                        timeUsage2 = row2["TimeSchduleUse2"].ToString();
                        timeSchedul2 = row2["TimeSchedule2"].ToString();
                        timeUsage3 = row2["TimeSchduleUse3"].ToString();
                        timeSchedul3 = row2["TimeSchedule3"].ToString();
                        timeUsage4 = row2["TimeSchduleUse4"].ToString();
                        timeSchedul4 = row2["TimeSchedule4"].ToString();
                        // OperationMode_N holds letters such as A, B or C. Several model branches
                        // under key 28 translate these letters into numeric codes before sending.
                        opMode1 = row2["OperationMode_1"].ToString();
                        opModeUsage1 = row2["OperationModeTSUsage_1"].ToString();
                        opModeTSUsage1 = row2["OperationModeTS_1"].ToString();
                        // DisplayLocation_N works as an enable flag for slot N: the key 28 branch
                        // skips slot N whenever disN equals 00.
                        dis1 = row2["DisplayLocation_1"].ToString();
                        opMode2 = row2["OperationMode_2"].ToString();
                        opModeUsage2 = row2["OperationModeTSUsage_2"].ToString();
                        opModeTSUsage2 = row2["OperationModeTS_2"].ToString();
                        dis2 = row2["DisplayLocation_2"].ToString();
                        opMode3 = row2["OperationMode_3"].ToString();
                        opModeUsage3 = row2["OperationModeTSUsage_3"].ToString();
                        opModeTSUsage3 = row2["OperationModeTS_3"].ToString();
                        dis3 = row2["DisplayLocation_3"].ToString();
                        opMode4 = row2["OperationMode_4"].ToString();
                        opModeUsage4 = row2["OperationModeTSUsage_4"].ToString();
                        opModeTSUsage4 = row2["OperationModeTS_4"].ToString();
                        dis4 = row2["DisplayLocation_4"].ToString();
                    }

                    // logMsg holds the localized label of the setting just sent and is passed with
                    // the response to LogMessageSetting.
                    string logMsg = "";
                    // The connection is looked up once here to decide whether anything can be sent
                    // at all. Each command below looks it up again with the same siteId.
                    Connection con = ServerConnectionManager.GetConnection(Func.ConvInt(siteId));
                    // rslt is reused for every command, so it always holds the latest response at
                    // the moment it is logged.
                    ResponseData rslt = null;
                    // A null or disconnected connection skips every setting for this device and
                    // records a single site-not-connected message in the else branch.
                    if (con != null && con.IsConnect)
                    {
                        // Each checked list item is one setting to send, and its Key string
                        // selects the branch. Keys with no branch, such as 19 or 22, send nothing,
                        // and the branches are independent if blocks, so exactly one of them can
                        // match a given key.
                        foreach (UltraListViewItem subNode in uLst.Items)
                        {
                            // Progress advances for every checked item, whether or not the device
                            // type matched a whitelist. The step count therefore depends only on
                            // the number of checked items for each connected device.
                            if (subNode.CheckState == CheckState.Checked)
                            {
                                // DoorOpenMode Setting.
                                if (subNode.Key == "1")
                                {
                                    // Door type is only sent to C34 and C51; other models skip the
                                    // command but still advance progress.
                                    if (deviceType == "C34" || deviceType == "C51")
                                    {
                                        // Each command takes the model code, the loop and device
                                        // numbers and the setting value, and returns a
                                        // ResponseData that is logged right after.
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDoorType(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), doorType);
                                        // The localization key names the setting in the message.
                                        // LogMessageSetting combines it with the response and the
                                        // device name and returns the extended list.
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DoorType");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Card Memory Size   
                                if (subNode.Key == "2")
                                {
                                    // Card memory size goes to the C-series controllers in this
                                    // list; none of the CN or B models are included.
                                    if (deviceType == "C34" || deviceType == "C51" || deviceType == "C04" || deviceType == "C05" || deviceType == "C29" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetCardMemory(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), cardMem);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_CardMemory");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Anti pass back
                                if (subNode.Key == "3")
                                {
                                    // Anti-passback has the widest whitelist: it adds C06, C54,
                                    // C07, CN1 to CN6, C10 and C11 to the card-memory models.
                                    if (deviceType == "C34" || deviceType == "C51" || deviceType == "C04" || deviceType == "C05" || deviceType == "C29" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C54" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetAntipassback(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), anti);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_Antipassback");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Alarm setting time
                                if (subNode.Key == "4")
                                {
                                    // Door-open alarm time uses the anti-passback list without CN1
                                    // and CN2.
                                    if (deviceType == "C34" || deviceType == "C51" || deviceType == "C04" || deviceType == "C05" || deviceType == "C29" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDoorOpenAlarmTime(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), doorOpenTime);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DoorOpenAlamTime");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // VoiceMode
                                if (subNode.Key == "5")
                                {
                                    // Voice mode is sent only to CN3, CN4, CN5, CN6 and C10, with
                                    // voiceMode and a fixed second argument of 01.
                                    if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetVoiceMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), voiceMode, "01");
                                        logMsg = Localizer.GetLocalizedForm("Cmn_VoiceMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Duress
                                if (subNode.Key == "6")
                                {
                                    // Models in this list receive a single duress command for
                                    // index 1.
                                    if (deviceType == "C04" || deviceType == "C05" || deviceType == "C29" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        bool dMode;
                                        // Duress is turned off only when the stored mode is
                                        // exactly 00 or 0. Any other value turns it on, including
                                        // 01 or an empty string, because neither equals 00 or 0.
                                        if (duressMode == "00" || duressMode == "0")
                                        {
                                            dMode = false;
                                        }
                                        else
                                        {
                                            dMode = true;
                                        }

                                        // The fourth argument is the index, and 1 is the only
                                        // index these models receive. The same password and flag
                                        // are used whatever the index.
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDuressMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", duressPwd, dMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DuressMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }

                                    // C34 and C51 receive the same duress password and flag four
                                    // times, once for each index 1 to 4. Each response is logged
                                    // separately, so this one setting produces four messages per
                                    // device.
                                    if (deviceType == "C34" || deviceType == "C51")
                                    {
                                        bool dMode;
                                        if (duressMode == "00" || duressMode == "0")
                                        {
                                            dMode = false;
                                        }
                                        else
                                        {
                                            dMode = true;
                                        }

                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDuressMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", duressPwd, dMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DuressMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);

                                        // Indexes 2 to 4 repeat the index 1 call exactly and
                                        // differ only in the index argument.
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDuressMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "2", duressPwd, dMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DuressMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);

                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDuressMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "3", duressPwd, dMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DuressMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);

                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDuressMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "4", duressPwd, dMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DuressMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }
                                // Use Arm/Disarm
                                if (subNode.Key == "7")
                                {
                                    // Arm and disarm codes are sent together in one command to
                                    // C34, C51, CN3 to CN6 and C10.
                                    if (deviceType == "C34" || deviceType == "C51" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetArmDisarm(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), armCode, disarmCode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_ArmDisarmUsed");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Use Arm/Disarm
                                if (subNode.Key == "8")
                                {
                                    // Key 8 sends two commands to C34 and C51: first the
                                    // arm/disarm input, then the two-men flag through the iTDC
                                    // variant. Both responses are logged under the
                                    // Cmn_ArmDisamInput label.
                                    if (deviceType == "C34" || deviceType == "C51")
                                    {
                                        // armInput has already been rewritten from 1 to 7 in the
                                        // read loop, so a stored 1 reaches the device as 7.
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetArmDisarmInput(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), armInput);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_ArmDisamInput");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);

                                        // twoUse comes from the TwoMenUse column, the same value
                                        // key 9 sends to the CN models.
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetTwoMenFlagiTDC(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), twoUse);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_ArmDisamInput");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Two men use
                                if (subNode.Key == "9")
                                {
                                    // CN3 to CN6 and C10 take the two-men flag through the LX
                                    // variant, while C34 and C51 receive it through key 8 instead.
                                    if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetTwoMenFlagLX(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), twoUse);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Output Extension 
                                if (subNode.Key == "10")
                                {
                                    // Output extension is sent only to B45 and B62.
                                    if (deviceType == "B45" || deviceType == "B62")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOutputExtension(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), outExt);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OutputExtension");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // StandAlone
                                if (subNode.Key == "11")
                                {
                                    // Stand-alone mode goes to the C and CN controllers listed.
                                    // C05 and C37 are left out even though they receive card
                                    // memory.
                                    if (deviceType == "C04" || deviceType == "C29" || deviceType == "C15" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetStandAlone(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), standAlone);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_StandAlone");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // LCD Display
                                if (subNode.Key == "12")
                                {

                                    // LCD display covers a subset of the controllers plus B45 and
                                    // B62.
                                    if (deviceType == "C04" || deviceType == "C05" || deviceType == "C29" || deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "B45" || deviceType == "B62")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetLCDDisplay(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), lccDisp);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_LCDDisplay");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // KeypadUsage
                                if (subNode.Key == "13")
                                {

                                    // Models in this list other than C34 and C51 receive keypad
                                    // input usage for index 1 only.
                                    if (deviceType == "C04" || deviceType == "C05" || deviceType == "C29" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "B45" || deviceType == "B62")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetKeypadInputUsage(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", inputUsage);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }

                                    // C34 and C51 receive the same inputUsage value for indexes 1
                                    // to 4, which gives four messages under one label.
                                    if (deviceType == "C34" || deviceType == "C51")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetKeypadInputUsage(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", inputUsage);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);

                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetKeypadInputUsage(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "2", inputUsage);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);

                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetKeypadInputUsage(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "3", inputUsage);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);

                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetKeypadInputUsage(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "4", inputUsage);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Use KeypadInputMode
                                if (subNode.Key == "14")
                                {
                                    // Keypad input mode sends the usage code and the mode in one
                                    // command, only to C34 and C51, and is logged under the
                                    // keypad-usage label.
                                    if (deviceType == "C34" || deviceType == "C51")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetKeypadInputMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), inputUsageCode, inputMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // OutputTime
                                if (subNode.Key == "15")
                                {
                                    // Output time goes to the C and CN controllers listed, which
                                    // is the stand-alone list plus C05 and C37.
                                    if (deviceType == "C04" || deviceType == "C05" || deviceType == "C29" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOutputTime(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), outTime);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OutputTime");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Wiegand output
                                if (subNode.Key == "16")
                                {
                                    // Wiegand output, duplicated-event checking, user-name
                                    // display, output time-schedule mode and serial printer (keys
                                    // 16, 17, 18, 20 and 21) all use the same list: CN3 to CN6 and
                                    // C10.
                                    if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetWiegandOutput(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), wiegOut);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_WiegandOutput");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // DulicateEventTime
                                if (subNode.Key == "17")
                                {
                                    if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetDuplicatedEventChecking(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), dupItemUsage);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_DuplicatedEventChecking");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Represented in User Name
                                if (subNode.Key == "18")
                                {
                                    if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        // Only 1 is kept; every other stored value, such as 0, is
                                        // sent as 2. The rewrite replaces userDisp for the rest of
                                        // this node.
                                        if (userDisp == "1")
                                        {
                                            userDisp = "1";
                                        }
                                        else
                                        {
                                            userDisp = "2";
                                        }

                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetUserNameDisplay(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), userDisp);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_UserNameDisplay");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // OutputTimeSchMode
                                if (subNode.Key == "20")
                                {
                                    if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOutputTSMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), outputTSMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // SerialPrinter
                                if (subNode.Key == "21")
                                {
                                    if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetSerialPrinter(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), serialPrinter);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_SerialPrinter");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Template Save mode.
                                if (subNode.Key == "23")
                                {
                                    // Fingerprint template mode, adaptive mode and identification
                                    // mode (keys 23 to 25) target the fingerprint-capable C, CN,
                                    // BN and B models. Adaptive mode leaves out CN2.
                                    if (deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN2" || deviceType == "BN7" || deviceType == "B30" || deviceType == "B97" || deviceType == "B45" || deviceType == "B62")
                                    {
                                        // fpRegMethod comes from the FingerprintRegMethod column
                                        // and is sent through SetFingerTemplateMode.
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetFingerTemplateMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), fpRegMethod);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_FingerprintRegMethod");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Adaptive
                                if (subNode.Key == "24")
                                {
                                    if (deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN1" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN2" || deviceType == "BN7" || deviceType == "B30" || deviceType == "B97" || deviceType == "B45" || deviceType == "B62")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetAdaptiveMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), adapUsage);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_Adaptive");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Fingerprint only
                                if (subNode.Key == "25")
                                {
                                    if (deviceType == "C06" || deviceType == "C07" || deviceType == "C54" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN2" || deviceType == "BN7" || deviceType == "B30" || deviceType == "B97" || deviceType == "B45" || deviceType == "B62")
                                    {
                                        // fpOnlyIDMethod comes from the AuthFingerprint column and
                                        // is sent as the identification mode.
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetIdentificationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), fpOnlyIDMethod);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_FingerprintOnly");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Output Format
                                if (subNode.Key == "26")
                                {
                                    // Output format is limited to B30, B97, B45 and B62.
                                    if (deviceType == "B30" || deviceType == "B97" || deviceType == "B45" || deviceType == "B62")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOutputFormatType(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), outputFormat);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OutputFormat");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Output Ext Mode
                                if (subNode.Key == "27")
                                {
                                    // Output extension mode sends outputRunMode and adds BN2 and
                                    // BN7 to the output-format models.
                                    if (deviceType == "B45" || deviceType == "B62" || deviceType == "B30" || deviceType == "B97" || deviceType == "BN2" || deviceType == "BN7")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOutputExtentionMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), outputRunMode);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OutputRunMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // OPMode
                                if (subNode.Key == "28")
                                {

                                    // Each model group below translates the stored operation modes
                                    // in its own way. The groups share no model codes, so at most
                                    // one branch runs for a device. C34 and C51 send up to four
                                    // slots with the raw opMode value, skipping any slot whose
                                    // display location is 00.
                                    if (deviceType == "C34" || deviceType == "C51")
                                    {
                                        if (dis1 != "00")
                                        {
                                            // Slot N is sent with the index N, its mode and
                                            // timeSchedulN, the schedule read for that slot.
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }

                                        if (dis2 != "00")
                                        {
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "2", opMode2, timeSchedul2);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }

                                        if (dis3 != "00")
                                        {
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "3", opMode3, timeSchedul3);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }

                                        if (dis4 != "00")
                                        {
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "4", opMode4, timeSchedul4);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // These models take one combined code for slot 1 built from
                                    // the first two modes: A/A gives 1, A/B 2, B/A 3, B/B 4 and
                                    // C/C 5; with an empty second mode, A gives 1, B gives 3 and C
                                    // gives 5. Any other pair, such as C with A, leaves opMode1 as
                                    // the letter.
                                    if (deviceType == "C04" || deviceType == "C05" || deviceType == "C29")
                                    {
                                        if (dis1 != "00")
                                        {
                                        // The mapped code overwrites opMode1, so any later use of
                                        // it within this node sees the number instead of the
                                        // letter.
                                        if (opMode1 == "A" && opMode2 == "A")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "B")
                                        {
                                            opMode1 = "2";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "A")
                                        {
                                            opMode1 = "3";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "B")
                                        {
                                            opMode1 = "4";
                                        }
                                        else if (opMode1 == "C" && opMode2 == "C")
                                        {
                                            opMode1 = "5";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "")
                                        {
                                            opMode1 = "3";
                                        }
                                        else if (opMode1 == "C" && opMode2 == "")
                                        {
                                            opMode1 = "5";
                                        }

                                            // Only slot 1 is sent, with timeSchedul1, even though
                                            // its code was derived from two slots, and only when
                                            // dis1 is not 00.
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // This table swaps the A/B and B/A codes of the C04 group: A/B
                                    // gives 3 and B/A gives 2, while A/A gives 1, B/B 4, A alone 1
                                    // and B alone 3. C is not mapped, so a C mode is sent as the
                                    // letter.
                                    if (deviceType == "C15" || deviceType == "C16" || deviceType == "C37")
                                    {
                                        if (dis1 != "00")
                                        {
                                        if (opMode1 == "A" && opMode2 == "A")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "B")
                                        {
                                            opMode1 = "3";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "A")
                                        {
                                            opMode1 = "2";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "B")
                                        {
                                            opMode1 = "4";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "")
                                        {
                                            opMode1 = "3";
                                        }

                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // C06 maps the first mode A, B or C to 1, 2 or 3, but only
                                    // when the second mode is A or empty; for instance, B with A
                                    // gives 2, while B with B stays B.
                                    if (deviceType == "C06")
                                    {
                                        if (dis1 != "00")
                                        {
                                        if (opMode1 == "A" && opMode2 == "A")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "A")
                                        {
                                            opMode1 = "2";
                                        }
                                        else if (opMode1 == "C" && opMode2 == "A")
                                        {
                                            opMode1 = "3";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "")
                                        {
                                            opMode1 = "2";
                                        }
                                        else if (opMode1 == "C" && opMode2 == "")
                                        {
                                            opMode1 = "3";
                                        }

                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // C07 and C54 extend the C06 table with two pairs whose second
                                    // mode is B: A/B gives 4 and B/B gives 5.
                                    if (deviceType == "C07" || deviceType == "C54")
                                    {
                                        if (dis1 != "00")
                                        {
                                        if (opMode1 == "A" && opMode2 == "A")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "A")
                                        {
                                            opMode1 = "2";
                                        }
                                        else if (opMode1 == "C" && opMode2 == "A")
                                        {
                                            opMode1 = "3";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "B")
                                        {
                                            opMode1 = "4";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "B")
                                        {
                                            opMode1 = "5";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "")
                                        {
                                            opMode1 = "2";
                                        }
                                        else if (opMode1 == "C" && opMode2 == "")
                                        {
                                            opMode1 = "3";
                                        }

                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // CN1 and CN2 accept only A and B as the first mode, mapping
                                    // them to 1 and 2, with the second mode A or empty.
                                    if (deviceType == "CN1" || deviceType == "CN2")
                                    {
                                        if (dis1 != "00")
                                        {
                                        if (opMode1 == "A" && opMode2 == "A")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "A")
                                        {
                                            opMode1 = "2";
                                        }
                                        else if (opMode1 == "A" && opMode2 == "")
                                        {
                                            opMode1 = "1";
                                        }
                                        else if (opMode1 == "B" && opMode2 == "")
                                        {
                                            opMode1 = "2";
                                        }

                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // CN3 and CN6 send slots 1 and 2 without translation, each
                                    // gated by its own display location.
                                    if (deviceType == "CN3" || deviceType == "CN6")
                                    {
                                        if (dis1 != "00")
                                        {
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }

                                        if (dis2 != "00")
                                        {
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "2", opMode2, timeSchedul2);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // CN4, CN5 and C10 follow the same two-slot pattern as CN3 and
                                    // CN6.
                                    if (deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
                                    {
                                        if (dis1 != "00")
                                        {
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", opMode1, timeSchedul1);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }

                                        if (dis2 != "00")
                                        {
                                            rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "2", opMode2, timeSchedul2);
                                            logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                            msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                        }
                                    }

                                    // BN2 and BN7 send authMode as the slot 1 mode with a fixed
                                    // schedule of 0 and do not check any display location.
                                    if (deviceType == "BN2" || deviceType == "BN7")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", authMode, "0");
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }

                                    // B30/B97 and B45/B62 send authMode with timeSchedul1, also
                                    // without any display-location check.
                                    if (deviceType == "B30" || deviceType == "B97")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", authMode, timeSchedul1);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }

                                    if (deviceType == "B45" || deviceType == "B62")
                                    {
                                        rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SetOperationMode(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), "1", authMode, timeSchedul1);
                                        logMsg = Localizer.GetLocalizedForm("Cmn_OperationMode");
                                        msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                    }
                                }

                                // Sync Device time.
                                if (subNode.Key == "35")
                                {
                                    // Time sync has no model whitelist: every connected device
                                    // with this item checked is sent the local clock read once at
                                    // this point.
                                    string opCmd = "";
                                    string syncDate = "";
                                    string syncTime = "";
                                    DateTime yoil = DateTime.Now;
                                    // Each date and time part is zero-padded to a fixed width, for
                                    // example 9 o'clock, 5 minutes and 7 seconds becomes 09:05:07,
                                    // so the command built below always has the same length.
                                    syncDate = yoil.Year.ToString("0000") + "-" +
                                        yoil.Month.ToString("00") + "-" +
                                        yoil.Day.ToString("00");
                                    syncTime = yoil.Hour.ToString("00") + ":" +
                                        yoil.Minute.ToString("00") + ":" +
                                        yoil.Second.ToString("00");
                                    string sDate = "";
                                    string sWeek = "";

                                    // The switch matches DayOfWeek names as text and numbers the
                                    // days from Sunday 01 to Saturday 07.
                                    sDate = Func.ConvStr(yoil.DayOfWeek);
                                    switch (sDate)
                                    {
                                        case "Sunday":
                                            sWeek = "01";
                                            break;
                                        case "Monday":
                                            sWeek = "02";
                                            break;
                                        case "Tuesday":
                                            sWeek = "03";
                                            break;
                                        case "Wednesday":
                                            sWeek = "04";
                                            break;
                                        case "Thursday":
                                            sWeek = "05";
                                            break;
                                        case "Friday":
                                            sWeek = "06";
                                            break;
                                        case "Saturday":
                                            sWeek = "07";
                                            break;
                                    }
                                    // The command is the eight date digits, one weekday digit and
                                    // six time digits. Substring(1) keeps the second character of
                                    // the two-digit day code, so Wednesday's 04 contributes 4 and
                                    // 09:05:07 contributes 090507, giving a 15-character string.
                                    opCmd = syncDate.Replace("-", "") + sWeek.Substring(1) + syncTime.Replace(":", "");
                                    rslt = ServerConnectionManager.GetConnection(Func.ConvInt(siteId)).SyncTime(deviceType, Func.ConvInt(loopId), Func.ConvInt(deviceId), opCmd);
                                    logMsg = Localizer.GetLocalizedForm("Cmn_SendSyncTime");
                                    msgList = LogMessageSetting(rslt, msgList, logMsg, deviceName);
                                }
                                // progressStep and prg are not locals of this method, so the count
                                // carries on across devices and recursive calls instead of
                                // restarting for each node.
                                progressStep++;

                                // StartProgress receives the progress control and the running
                                // count after each checked item, including items that sent
                                // nothing.
                                StartProgress(prg, progressStep);
                            }
                        }
                    }
                    else
                    {
                        // This overload takes a false status, the device, siteId and a
                        // localization reason key. It adds one message per disconnected device,
                        // and no progress step is counted for that device's checked items.
                        msgList = LogMessageSetting(false, device, msgList, siteId, "Reason_SiteNotConnection", "");
                    }
                }
            }
            // The cursor is reset at the end of every call, including each recursive one, so it
            // returns to the default as soon as the first nested collection finishes.
            this.Cursor = Cursors.Default;
            // Returns the list as last returned by LogMessageSetting or by a nested call,
            // including every message from this level and below.
            return msgList;
        }
    }
}
