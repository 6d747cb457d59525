/*
 * Pushes stored device settings from the database to the hardware for every checked node of a
 * device tree, one setting group per checked entry in a list view. A recursive walk visits each
 * node's children before the node itself. For a checked node it reloads the device's parameters
 * and door-reader values into locals. If the site connection is up, it then issues the Set or Send
 * call that matches each checked item key, as long as the device-type code is in that key's list.
 * Every response is turned into a log entry by LogMessageSetting and added to the message list,
 * which is passed through each call and returned. The form's progress counter advances per checked
 * item, and a device whose site is not connected gets one failure entry instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Jalrevio.Enterprise;
using Jalrevio.Localization;
using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Lift;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.AccessControl.TimeSchedule;
using Jalrevio.Device.Server;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;

namespace Jalrevio.Enterprise.Management.InitDevice
{
	public partial class SendInfoForm : BaseSendCardHolderForm
	{
		#region 지시전송
		/// <summary>
		/// Walks the nodes in trCol and sends the settings checked in uLst to every checked node's
		/// device, returning msgList with this subtree's entries added. The same list is passed
		/// into each recursive call, and the returned reference replaces the local one, so entries
		/// build up in visit order. An unchecked node sends nothing itself, but its children are
		/// still visited.
		/// </summary>
		private List<LocalizableStarMessage> SendProccessC(TreeNodesCollection trCol, UltraListView uLst, List<LocalizableStarMessage> msgList)
		{
			// dt is reused for every query result in the method, including the point, lift-output
			// and schedule tables read inside the item loop. dt2 holds a second table where two
			// are needed at once.
			DataTable dt, dt2;
			// Addressing values for the current device, kept as strings and converted with
			// Func.ConvInt at every call site. pIndexNo is only filled by the point and
			// lift-output branches.
			string pDevType = "", pIndexNo = "", pLoopNo = "", pDeviceID = "";
			string siteIdx = "";
			// Unlike the other locals these are not reset per node; each point loop assigns them
			// from its row before they are used.
			string pTsValue = "", pOutputValue = "";
			// sendInputName labels the log entries of reader and input points; sendInputTsValue is
			// only used for the extra command sent after index "25".
			string sendInputName = "", sendInputTsValue = "";
			// From here to the end of the declarations, every value is declared outside the node
			// loop and reset at the top of each checked node, so it always describes the device
			// being sent.
			string sendDeviceName = "";
			string sendDoorType = "", sendCardMemory = "", sendAntipassback = "", sendDoorOpenAlarmTime = "";
			string sendVoiceMode = "", sendVoiceModeTS = "", sendDuressMode = "", sendDuressPassword = "";
			string sendArmDisarmUsed = "", sendArmDisarmInput = "", sendArmCode = "", sendDisarmCode = "", sendTwoMenUse = "";
			string sendOtputExtension = "", sendStandAlone = "", sendLCDDisplay = "", sendOutputTime = "";
			string sendKeypadInputUsage = "", sendKeypadInputUsageCode = "", sendKeypadInputMode = "";
			string sendWiegandOutput = "", sendDuplicatedEventChecking = "", sendUserNameDisplay = "";
			string sendTcpipDisplay = "", sendOutputTimescheduleMode = "", sendSerialPrinter = "";
			string sendDataByteType = "", sendRegOpMode = "", sendFingerprintRegMethod = "", sendAdaptive = "";
			string sendAuthFingerprint = "", sendOutputFormat = "", sendOutputRunMode = "", sendAuthenticationSetp = "";

			// Lift settings from the device row; keys 81, 82, 83 and 86 send them.
			string sendLiftKeyPadUse = "";
			string sendLiftCardType = "";
			string sendLiftByteType = "";
			string sendLiftFloorTimeSchedule = "";
			string sendLiftReaderMode = "";
			string sendLiftReaderModeTimeSchedule = "";

			// Per-reader values numbered 1 to 4 from the door-reader query. Key 28 reads the time
			// schedules, BioReader flags, operation modes and display locations from this group.
			string sendDoorOperationType1 = "";
			string sendSeconds1 = "";
			string sendDoorOperationType2 = "";
			string sendSeconds2 = "";
			string sendDoorOperationType3 = "";
			string sendSeconds3 = "";
			string sendDoorOperationType4 = "";
			string sendSeconds4 = "";
			string sendTimeSchduleUse1 = "";
			string sendTimeSchedule1 = "";
			string sendTimeSchduleUse2 = "";
			string sendTimeSchedule2 = "";
			string sendTimeSchduleUse3 = "";
			string sendTimeSchedule3 = "";
			string sendTimeSchduleUse4 = "";
			string sendTimeSchedule4 = "";
			// BioReader flags are converted to int on read; a nonzero flag changes how key 28
			// picks the operation mode for that reader.
			int sendBioReader_1 = 0;
			string sendOperationMode_1 = "";
			string sendOperationModeTSUsage_1 = "";
			string sendOperationModeTS_1 = "";
			string sendDisplayLocation_1 = "";
			int sendBioReader_2 = 0;
			string sendOperationMode_2 = "";
			string sendOperationModeTSUsage_2 = "";
			string sendOperationModeTS_2 = "";
			string sendDisplayLocation_2 = "";
			int sendBioReader_3 = 0;
			string sendOperationMode_3 = "";
			string sendOperationModeTSUsage_3 = "";
			string sendOperationModeTS_3 = "";
			string sendDisplayLocation_3 = "";
			int sendBioReader_4 = 0;
			string sendOperationMode_4 = "";
			string sendOperationModeTSUsage_4 = "";
			string sendOperationModeTS_4 = "";
			string sendDisplayLocation_4 = "";

			// myConnection is fetched once per checked node only to test that the site is
			// connected; every send below looks the connection up again by siteIdx.
			Device.Server.Connection myConnection;
			Device.Server.ResponseData tempResponseData;
			// Children are handled before the node itself, so messages for descendants come ahead
			// of the parent's in msgList.
			foreach (UltraTreeNode ut in trCol)
			{
				if (ut.Nodes.Count > 0)
				{
					msgList = SendProccessC(ut.Nodes, uLst, msgList);
				}

				DeviceCommDM devDm = null;
				// Only fully checked nodes are sent; a partly checked parent
				// (CheckState.Indeterminate) sends nothing itself, although its checked children
				// already did.
				if (ut.CheckedState == CheckState.Checked)
				{
					// The cast has no type test, so every checked node must carry a DeviceCommDM
					// in its Tag.
					devDm = (DeviceCommDM)ut.Tag;
					// Resetting every value here stops a device whose queries return no rows from
					// reusing the previous device's settings; with no rows each value simply stays
					// an empty string.
					pDevType = "";
					pLoopNo = "";
					pIndexNo = "";
					pDeviceID = "";
					siteIdx = "";
					sendDeviceName = "";
					sendDoorType = "";
					sendCardMemory = "";
					sendAntipassback = "";
					sendDoorOpenAlarmTime = "";
					sendVoiceMode = "";
					sendVoiceModeTS = "";
					sendDuressMode = "";
					sendDuressPassword = "";
					sendArmDisarmUsed = "";
					sendArmDisarmInput = "";
					sendArmCode = "";
					sendDisarmCode = "";
					sendTwoMenUse = "";
					sendOtputExtension = "";
					sendStandAlone = "";
					sendLCDDisplay = "";
					sendOutputTime = "";
					sendKeypadInputUsage = "";
					sendKeypadInputUsageCode = "";
					sendKeypadInputMode = "";
					sendWiegandOutput = "";
					sendDuplicatedEventChecking = "";
					sendUserNameDisplay = "";
					sendTcpipDisplay = "";
					sendOutputTimescheduleMode = "";
					sendSerialPrinter = "";
					sendDataByteType = "";
					sendRegOpMode = "";
					sendFingerprintRegMethod = "";
					sendAdaptive = "";
					sendAuthFingerprint = "";
					sendOutputFormat = "";
					sendOutputRunMode = "";
					sendAuthenticationSetp = "";

					sendLiftKeyPadUse = "";
					sendLiftCardType = "";
					sendLiftByteType = "";
					sendLiftFloorTimeSchedule = "";
					sendLiftReaderMode = "";
					sendLiftReaderModeTimeSchedule = "";

					sendDoorOperationType1 = "";
					sendSeconds1 = "";
					sendDoorOperationType2 = "";
					sendSeconds2 = "";
					sendDoorOperationType3 = "";
					sendSeconds3 = "";
					sendDoorOperationType4 = "";
					sendSeconds4 = "";
					sendTimeSchduleUse1 = "";
					sendTimeSchedule1 = "";
					sendTimeSchduleUse2 = "";
					sendTimeSchedule2 = "";
					sendTimeSchduleUse3 = "";
					sendTimeSchedule3 = "";
					sendTimeSchduleUse4 = "";
					sendTimeSchedule4 = "";
					sendBioReader_1 = 0;
					sendOperationMode_1 = "";
					sendOperationModeTSUsage_1 = "";
					sendOperationModeTS_1 = "";
					sendDisplayLocation_1 = "";
					sendBioReader_2 = 0;
					sendOperationMode_2 = "";
					sendOperationModeTSUsage_2 = "";
					sendOperationModeTS_2 = "";
					sendDisplayLocation_2 = "";
					sendBioReader_3 = 0;
					sendOperationMode_3 = "";
					sendOperationModeTSUsage_3 = "";
					sendOperationModeTS_3 = "";
					sendDisplayLocation_3 = "";
					sendBioReader_4 = 0;
					sendOperationMode_4 = "";
					sendOperationModeTSUsage_4 = "";
					sendOperationModeTS_4 = "";
					sendDisplayLocation_4 = "";

					// The device index from the tree node drives every database query for this
					// node.
					int id = Func.ConvInt(devDm.DeviceIDX);
					// Device-level parameters. If several rows come back, the last row's values
					// win, because each pass of the loop overwrites them.
					dt = new RegDeviceDAL().selDeviceTransData(id);

					foreach (DataRow dr in dt.Rows)
					{
						// The loop number, device ID and site read here address every send for
						// this node, unless a point or lift-output loop later replaces them.
						pLoopNo = dr["LOOPID"].ToString();
						pDeviceID = dr["DEVICEID"].ToString();
						siteIdx = dr["SITEID"].ToString();
						// The stored door type is shifted down by one before sending: "2" becomes
						// "1", "3" becomes "2" and "4" becomes "3"; any other value, such as "1",
						// goes out unchanged.
						sendDoorType = dr["DoorType"].ToString();
						if (sendDoorType == "2") sendDoorType = "1";
						else if (sendDoorType == "3") sendDoorType = "2";
						else if (sendDoorType == "4") sendDoorType = "3";

						pDevType = dr["DEVICETYPE"].ToString();
						string sendLoopName = dr["LOOPNAME"].ToString();
						sendDeviceName = dr["DEVICENAME"].ToString();
						sendCardMemory = dr["CardMemory"].ToString();
						string sendTransactionMemory = dr["TransactionMemory"].ToString();
						sendAntipassback = dr["Antipassback"].ToString();
						sendDoorOpenAlarmTime = dr["DoorOpenAlarmTime"].ToString();
						sendVoiceMode = dr["VoiceMode"].ToString();
						sendVoiceModeTS = dr["VoiceModeTS"].ToString();

						bool fpUse = sendVoiceMode == "0" ? false : true;
						sendDuressMode = dr["DuressMode"].ToString();
						sendDuressPassword = dr["DuressPassword"].ToString();
						sendArmDisarmUsed = dr["ArmDisarmUsed"].ToString();
						sendArmDisarmInput = dr["ArmDisarmInput"].ToString();
						// An arm/disarm input of "1" is sent as "7"; other values pass through as
						// stored. Key 8 is the only place that sends this value.
						if (sendArmDisarmInput == "1") sendArmDisarmInput = "7";

						sendArmCode = dr["ArmCode"].ToString();
						sendDisarmCode = dr["DisarmCode"].ToString();
						sendTwoMenUse = dr["TwoMenUse"].ToString();
						sendOtputExtension = dr["OutputExtension"].ToString();
						sendStandAlone = dr["StandAlone"].ToString();
						sendLCDDisplay = dr["LCDDisplay"].ToString();
						sendOutputTime = dr["OutputTime"].ToString();
						sendKeypadInputUsage = dr["KeypadInputUsage"].ToString();
						sendKeypadInputUsageCode = dr["KeypadInputUsageCode"].ToString();
						sendKeypadInputMode = dr["KeypadInputMode"].ToString();
						sendWiegandOutput = dr["WiegandOutput"].ToString();
						sendDuplicatedEventChecking = dr["DuplicatedEventChecking"].ToString();
						sendUserNameDisplay = dr["UserNameDisplay"].ToString();
						sendTcpipDisplay = dr["TcpipDisplay"].ToString();
						sendOutputTimescheduleMode = dr["OutputTimescheduleMode"].ToString();
						sendSerialPrinter = dr["SerialPrinter"].ToString();
						sendDataByteType = dr["DataByteType"].ToString();
						sendRegOpMode = dr["RegOpMode"].ToString();
						sendFingerprintRegMethod = dr["FingerprintRegMethod"].ToString();
						sendAdaptive = dr["Adaptive"].ToString();
						sendAuthFingerprint = dr["AuthFingerprint"].ToString();
						sendOutputFormat = dr["OutputFormat"].ToString();
						sendOutputRunMode = dr["OutputRunMode"].ToString();
						sendAuthenticationSetp = dr["AuthenticationSetp"].ToString();

						sendLiftKeyPadUse = dr["LiftKeyPadUse"].ToString();
						sendLiftCardType = dr["LiftCardType"].ToString();
						sendLiftByteType = dr["LiftByteType"].ToString();
						sendLiftFloorTimeSchedule = dr["LiftFloorTimeSchedule"].ToString();
						sendLiftReaderMode = dr["LiftReaderMode"].ToString();
						sendLiftReaderModeTimeSchedule = dr["LiftReaderModeTimeSchedule"].ToString();
					}

					// Door-reader settings for the same device; as with the device row, the last
					// returned row supplies the values.
					RegDoorDAL rdd = new RegDoorDAL();
					dt = rdd.selDoorReaderTransData(id);
					foreach (DataRow dr in dt.Rows)
					{
						string DeviceSection = dr["DeviceSection"].ToString();
						sendDoorOperationType1 = dr["DoorOperationType1"].ToString();
						sendSeconds1 = dr["Seconds1"].ToString();
						sendDoorOperationType2 = dr["DoorOperationType2"].ToString();
						sendSeconds2 = dr["Seconds2"].ToString();
						sendDoorOperationType3 = dr["DoorOperationType3"].ToString();
						sendSeconds3 = dr["Seconds3"].ToString();
						sendDoorOperationType4 = dr["DoorOperationType4"].ToString();
						sendSeconds4 = dr["Seconds4"].ToString();
						sendTimeSchduleUse1 = dr["TimeSchduleUse1"].ToString();
						sendTimeSchedule1 = dr["TimeSchedule1"].ToString();
						sendTimeSchduleUse2 = dr["TimeSchduleUse2"].ToString();
						sendTimeSchedule2 = dr["TimeSchedule2"].ToString();
						sendTimeSchduleUse3 = dr["TimeSchduleUse3"].ToString();
						sendTimeSchedule3 = dr["TimeSchedule3"].ToString();
						sendTimeSchduleUse4 = dr["TimeSchduleUse4"].ToString();
						sendTimeSchedule4 = dr["TimeSchedule4"].ToString();
						sendBioReader_1 = Func.ConvInt(dr["BioReader_1"]);
						sendOperationMode_1 = dr["OperationMode_1"].ToString();
						sendOperationModeTSUsage_1 = dr["OperationModeTSUsage_1"].ToString();
						sendOperationModeTS_1 = dr["OperationModeTS_1"].ToString();
						sendDisplayLocation_1 = dr["DisplayLocation_1"].ToString();
						sendBioReader_2 = Func.ConvInt(dr["BioReader_2"]);
						sendOperationMode_2 = dr["OperationMode_2"].ToString();
						sendOperationModeTSUsage_2 = dr["OperationModeTSUsage_2"].ToString();
						sendOperationModeTS_2 = dr["OperationModeTS_2"].ToString();
						sendDisplayLocation_2 = dr["DisplayLocation_2"].ToString();
						sendBioReader_3 = Func.ConvInt(dr["BioReader_3"]);
						sendOperationMode_3 = dr["OperationMode_3"].ToString();
						sendOperationModeTSUsage_3 = dr["OperationModeTSUsage_3"].ToString();
						sendOperationModeTS_3 = dr["OperationModeTS_3"].ToString();
						sendDisplayLocation_3 = dr["DisplayLocation_3"].ToString();
						sendBioReader_4 = Func.ConvInt(dr["BioReader_4"]);
						sendOperationMode_4 = dr["OperationMode_4"].ToString();
						sendOperationModeTSUsage_4 = dr["OperationModeTSUsage_4"].ToString();
						sendOperationModeTS_4 = dr["OperationModeTS_4"].ToString();
						sendDisplayLocation_4 = dr["DisplayLocation_4"].ToString();
					}
					// sResult is the label passed with each response to LogMessageSetting; most
					// branches fill it from a localized resource key.
					string sResult = "";
					// The connection is looked up by the site read from the device row; a node
					// with no device row has no site to look up.
					myConnection = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx));
					tempResponseData = null;
					Hashtable ht = new Hashtable();
					string pCmd = "";
					// Nothing is sent unless the connection exists and reports IsConnect;
					// otherwise control drops to the not-connected message at the end of the node.
					if (myConnection != null && myConnection.IsConnect)
					{
						// Every checked item in uLst is tried against this device. The item's Key
						// picks the setting, and a key whose device-type list lacks pDevType is
						// skipped without a message but still counts toward progress.
						foreach (UltraListViewItem item in uLst.Items)
						{
							if (item.CheckState == CheckState.Checked)
							{
								// Key "1" sends the door type, remapped above, only to C34 and
								// C51.
								if (item.Key == "1")
								{
									if (pDevType == "C34" || pDevType == "C51")
									{
										// Each send follows the same pattern: call the site
										// connection with the device type, loop number and device
										// ID converted to int, then log the response under a
										// localized label together with sendDeviceName.
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDoorType(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendDoorType);
										sResult = Localizer.GetLocalizedForm("Cmn_DoorType");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "2" sends the card memory value to the listed types; key 18
								// can resend the same value for a subset of them.
								if (item.Key == "2")
								{
									if (pDevType == "C34" || pDevType == "C51" || pDevType == "C04"
										|| pDevType == "C05" || pDevType == "C29" || pDevType == "C15"
										|| pDevType == "C37" || pDevType == "C16" || pDevType == "CN3"
										|| pDevType == "CN6" || pDevType == "CN4" || pDevType == "CN5"
										|| pDevType == "C10" || pDevType == "BN7" || pDevType == "C06" || pDevType == "C54")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetCardMemory(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendCardMemory);
										sResult = Localizer.GetLocalizedForm("Cmn_CardMemory");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "3" sends the anti-passback value to the listed controller
								// types.
								if (item.Key == "3")
								{
									if (pDevType == "C34" || pDevType == "C51" || pDevType == "C04"
										|| pDevType == "C05" || pDevType == "C29" || pDevType == "C15"
										|| pDevType == "C37" || pDevType == "C16" || pDevType == "C06"
										|| pDevType == "C54" || pDevType == "C07" || pDevType == "CN1"
										|| pDevType == "CN2" || pDevType == "CN3" || pDevType == "CN6"
										|| pDevType == "CN4" || pDevType == "CN5" || pDevType == "C10"
										|| pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetAntipassback(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendAntipassback);
										sResult = Localizer.GetLocalizedForm("Cmn_Antipassback");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "4" sends the door-open alarm time; the list matches key 3's
								// except that CN1 and CN2 are absent.
								if (item.Key == "4")
								{
									if (pDevType == "C34" || pDevType == "C51" || pDevType == "C04"
										|| pDevType == "C05" || pDevType == "C29" || pDevType == "C15"
										|| pDevType == "C37" || pDevType == "C16" || pDevType == "C06"
										|| pDevType == "C07" || pDevType == "C54" || pDevType == "CN3"
										|| pDevType == "CN6" || pDevType == "CN4" || pDevType == "CN5"
										|| pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDoorOpenAlarmTime(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendDoorOpenAlarmTime);
										sResult = Localizer.GetLocalizedForm("Cmn_DoorOpenAlamTime");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "5" sends the voice mode. The last argument depends on the
								// family: "01" for CN3, CN6, CN4, CN5 and BN7, and "0" for C10 and
								// C11. No other type gets a call.
								if (item.Key == "5")
								{
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetVoiceMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendVoiceMode, "01");
										sResult = Localizer.GetLocalizedForm("Cmn_VoiceMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
									else if (pDevType == "C10" || pDevType == "C11")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetVoiceMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendVoiceMode, "0");
										sResult = Localizer.GetLocalizedForm("Cmn_VoiceMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "6" sends the duress password with an on/off flag taken from
								// DuressMode: "0" or "00" means off, and any other stored value
								// means on. The first argument after the device ID is fixed at "1"
								// for this list.
								if (item.Key == "6")
								{
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29" ||
										pDevType == "C15" || pDevType == "C16" || pDevType == "C37" ||
										pDevType == "C06" || pDevType == "C07" || pDevType == "C54" ||
										pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4" ||
										pDevType == "CN5" || pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										bool useDR;
										if (sendDuressMode == "00" || sendDuressMode == "0")
											useDR = false;
										else
											useDR = true;
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDuressMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendDuressPassword, useDR);
										sResult = Localizer.GetLocalizedForm("Cmn_DuressMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}

									// C34 and C51 receive the same duress data four times, with
									// the argument running "1" to "4", and each response gets its
									// own log entry.
									if (pDevType == "C34" || pDevType == "C51")
									{
										bool useDR;
										if (sendDuressMode == "00" || sendDuressMode == "0")
											useDR = false;
										else
											useDR = true;
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDuressMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendDuressPassword, useDR);
										sResult = Localizer.GetLocalizedForm("Cmn_DuressMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDuressMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "2", sendDuressPassword, useDR);
										sResult = Localizer.GetLocalizedForm("Cmn_DuressMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDuressMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "3", sendDuressPassword, useDR);
										sResult = Localizer.GetLocalizedForm("Cmn_DuressMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDuressMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "4", sendDuressPassword, useDR);
										sResult = Localizer.GetLocalizedForm("Cmn_DuressMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "7" sends the arm and disarm codes together in one command.
								if (item.Key == "7")
								{
									if (pDevType == "C34" || pDevType == "C51" || pDevType == "CN3"
										|| pDevType == "CN6" || pDevType == "CN4" || pDevType == "CN5"
										|| pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetArmDisarm(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendArmCode, sendDisarmCode);
										sResult = Localizer.GetLocalizedForm("Cmn_ArmDisarmUsed");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "8" sends two commands to C34 and C51: the arm/disarm input
								// remapped earlier, then the two-men flag through
								// SetTwoMenFlagiTDC. Each is logged separately.
								if (item.Key == "8")
								{
									if (pDevType == "C34" || pDevType == "C51")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetArmDisarmInput(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendArmDisarmInput);
										sResult = Localizer.GetLocalizedForm("Cmn_ArmDisamInput");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetTwoMenFlagiTDC(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendTwoMenUse);
										sResult = Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "9" sends the same two-men value to the CN and C10/C11
								// family and BN7, through SetTwoMenFlagLX instead.
								if (item.Key == "9")
								{
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetTwoMenFlagLX(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendTwoMenUse);
										sResult = Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "10" sends the output extension, only to B45 and B62.
								if (item.Key == "10")
								{
									if (pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOutputExtension(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendOtputExtension);
										sResult = Localizer.GetLocalizedForm("Cmn_OutputExtension");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "11" sends the stand-alone setting; C05, C37, C11, C34 and
								// C51 are not in this list.
								if (item.Key == "11")
								{
									if (pDevType == "C04" || pDevType == "C29" || pDevType == "C15"
										|| pDevType == "C16" || pDevType == "C06" || pDevType == "C07"
										|| pDevType == "C54" || pDevType == "CN1" || pDevType == "CN2"
										|| pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetStandAlone(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendStandAlone);
										sResult = Localizer.GetLocalizedForm("Cmn_StandAlone");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "12" sends the LCD display setting to the listed types,
								// which include B45 and B62.
								if (item.Key == "12")
								{
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29"
										|| pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11"
										|| pDevType == "BN7" || pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetLCDDisplay(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendLCDDisplay);
										sResult = Localizer.GetLocalizedForm("Cmn_LCDDisplay");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "13" sends keypad input usage. Most listed types get one
								// call with "1"; C34 and C51 get four calls, "1" to "4", all
								// carrying the same stored value.
								if (item.Key == "13")
								{
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29"
										|| pDevType == "C15" || pDevType == "C37" || pDevType == "C16"
										|| pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "BN7"
										|| pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetKeypadInputUsage(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendKeypadInputUsage);
										sResult = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
									if (pDevType == "C34" || pDevType == "C51")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetKeypadInputUsage(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendKeypadInputUsage);
										sResult = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetKeypadInputUsage(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "2", sendKeypadInputUsage);
										sResult = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetKeypadInputUsage(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "3", sendKeypadInputUsage);
										sResult = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetKeypadInputUsage(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "4", sendKeypadInputUsage);
										sResult = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "14" sends the keypad usage code and the keypad mode
								// together, to C34 and C51 only.
								if (item.Key == "14")
								{
									if (pDevType == "C34" || pDevType == "C51")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetKeypadInputMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendKeypadInputUsageCode, sendKeypadInputMode);
										sResult = Localizer.GetLocalizedForm("Cmn_KeypadInputMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "15" sends the output time to the listed controller types.
								if (item.Key == "15")
								{
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29"
										|| pDevType == "C15" || pDevType == "C37" || pDevType == "C16"
										|| pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN1" || pDevType == "CN2" || pDevType == "CN3"
										|| pDevType == "CN6" || pDevType == "CN4" || pDevType == "CN5"
										|| pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOutputTime(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendOutputTime);
										sResult = Localizer.GetLocalizedForm("Cmn_OutputTime");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "16" sends the Wiegand output setting to the CN3, CN6, CN4,
								// CN5, C10, C11 and BN7 group.
								if (item.Key == "16")
								{
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetWiegandOutput(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendWiegandOutput);
										sResult = Localizer.GetLocalizedForm("Cmn_WiegandOutput");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "17" sends the duplicated-event checking setting to the same
								// group as key 16.
								if (item.Key == "17")
								{
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetDuplicatedEventChecking(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendDuplicatedEventChecking);
										sResult = Localizer.GetLocalizedForm("Cmn_DuplicatedEventChecking");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "18" sends the user name display setting, normalized so that
								// only "1" stays "1" and anything else becomes "2".
								if (item.Key == "18")
								{
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										if (sendUserNameDisplay == "1")
											sendUserNameDisplay = "1";
										else
											sendUserNameDisplay = "2";

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetUserNameDisplay(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendUserNameDisplay);
										sResult = Localizer.GetLocalizedForm("Cmn_UserNameDisplay");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
									// This list is a subset of the one above, so the value tested
									// here is always the normalized one. When it is "2", the card
									// memory is sent again after the display setting; C10 and C11
									// are not in this list and never get that second send.
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "BN7")
									{
										if (sendUserNameDisplay == "2")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetCardMemory(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendCardMemory);
											sResult = Localizer.GetLocalizedForm("Cmn_CardMemory");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
								}

								// Key "20" sends the output time-schedule mode to the same group
								// as key 16.
								if (item.Key == "20")
								{
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOutputTSMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendOutputTimescheduleMode);
										sResult = Localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "21" sends the serial printer setting; C10 and C11 are
								// excluded here.
								if (item.Key == "21")
								{
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "BN7")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetSerialPrinter(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendSerialPrinter);
										sResult = Localizer.GetLocalizedForm("Cmn_SerialPrinter");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Keys "23", "24" and "25" share one device-type list and send the
								// fingerprint registration method, the adaptive mode and the
								// identification mode, one command each.
								if (item.Key == "23")
								{
									if (pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN1" || pDevType == "CN2" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11"
										|| pDevType == "BN2" || pDevType == "BN7" || pDevType == "B30"
										|| pDevType == "B97" || pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetFingerTemplateMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendFingerprintRegMethod);
										sResult = Localizer.GetLocalizedForm("Cmn_FingerprintRegMethod");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								if (item.Key == "24")
								{
									if (pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN1" || pDevType == "CN2" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11"
										|| pDevType == "BN2" || pDevType == "BN7" || pDevType == "B30"
										|| pDevType == "B97" || pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetAdaptiveMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendAdaptive);
										sResult = Localizer.GetLocalizedForm("Cmn_Adaptive");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								if (item.Key == "25")
								{
									if (pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN1" || pDevType == "CN2" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11"
										|| pDevType == "BN2" || pDevType == "BN7" || pDevType == "B30"
										|| pDevType == "B97" || pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetIdentificationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendAuthFingerprint);
										sResult = Localizer.GetLocalizedForm("Cmn_FingerprintOnly");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "26" sends the output format to B30, B97, B45 and B62.
								if (item.Key == "26")
								{
									if (pDevType == "B30" || pDevType == "B97"
										 || pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOutputFormatType(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendOutputFormat);
										sResult = Localizer.GetLocalizedForm("Cmn_OutputFormat");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "27" sends the output run mode through
								// SetOutputExtentionMode, only to B45 and B62.
								if (item.Key == "27")
								{
									if (pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOutputExtentionMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendOutputRunMode);
										sResult = Localizer.GetLocalizedForm("Cmn_OutputRunMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "28" sends operation modes. Each family encodes them
								// differently, and most skip a reader whose display location is
								// "00". The B30, B97, B45 and B62 branches send without checking
								// it.
								if (item.Key == "28")
								{
									if (pDevType == "C34" || pDevType == "C51")
									{
										if (sendDisplayLocation_1 != "00")
										{
											// For C34 and C51 each of the four readers is sent on
											// its own, with that reader's time schedule. The mode
											// is the reader's stored mode if its BioReader flag is
											// 0, otherwise "1". For example, BioReader_2 = 3 sends
											// mode "1" for reader "2".
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendBioReader_1 == 0 ? sendOperationMode_1 : "1", sendTimeSchedule1);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
										if (sendDisplayLocation_2 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "2", sendBioReader_2 == 0 ? sendOperationMode_2 : "1", sendTimeSchedule2);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
										if (sendDisplayLocation_3 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "3", sendBioReader_3 == 0 ? sendOperationMode_3 : "1", sendTimeSchedule3);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
										if (sendDisplayLocation_4 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "4", sendBioReader_4 == 0 ? sendOperationMode_4 : "1", sendTimeSchedule4);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}

									// C04, C05 and C29 take one combined code for readers 1 and 2,
									// sent as reader "1" with the first time schedule.
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29")
									{
										if (sendDisplayLocation_1 != "00")
										{
											// A nonzero BioReader_2 forces reader 2's letter to
											// "A" before the pair is combined.
											if (sendBioReader_2 != 0)
												sendOperationMode_2 = "A";

											// The pair of letters maps to one digit: A+A "1", A+B
											// "2", B+A "3", B+B "4", C+C "5". Any other pair
											// leaves sendOperationMode_1 as stored, so for example
											// reader 1 "C" with reader 2 "A" sends "C".
											if (sendOperationMode_1 == "A" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "1";
											else if (sendOperationMode_1 == "A" && sendOperationMode_2 == "B")
												sendOperationMode_1 = "2";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "3";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "B")
												sendOperationMode_1 = "4";
											else if (sendOperationMode_1 == "C" && sendOperationMode_2 == "C")
												sendOperationMode_1 = "5";

											// The log label for this branch is the literal text
											// "SetOperationMode" rather than a localized string.
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, sendTimeSchedule1);
											sResult = "SetOperationMode";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// C15, C16 and C37 also send one combined code as reader "1",
									// but both readers can be forced to "A" by their BioReader
									// flags.
									if (pDevType == "C15" || pDevType == "C16" || pDevType == "C37")
									{
										if (sendDisplayLocation_1 != "00")
										{
											if (sendBioReader_1 != 0)
												sendOperationMode_1 = "A";

											if (sendBioReader_2 != 0)
												sendOperationMode_2 = "A";

											// The mixed pairs are swapped compared with C04: A+B
											// "3", B+A "2"; A+A "1", B+B "4", and any other pair
											// sends "0". For example, reader 1 "B" with a nonzero
											// BioReader_2 gives B+A, so "2".
											if (sendOperationMode_1 == "A" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "1";
											else if (sendOperationMode_1 == "A" && sendOperationMode_2 == "B")
												sendOperationMode_1 = "3";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "2";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "B")
												sendOperationMode_1 = "4";
											else
												sendOperationMode_1 = "0";

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, sendTimeSchedule1);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// C06 is tested together with its display location and uses a
									// six-value table. C07 and C54 below use the same table.
									if (pDevType == "C06" && sendDisplayLocation_1 != "00")
									{
										if (sendBioReader_2 != 0)
											sendOperationMode_2 = "A";

										// Table: A+A "1", B+A "2", C+A "3", A+B "4", B+B "5", C+B
										// "6". Other pairs leave reader 1's letter unchanged, and
										// BioReader_2 can first force reader 2 to "A".
										if (sendOperationMode_1 == "A" && sendOperationMode_2 == "A")
											sendOperationMode_1 = "1";
										else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "A")
											sendOperationMode_1 = "2";
										else if (sendOperationMode_1 == "C" && sendOperationMode_2 == "A")
											sendOperationMode_1 = "3";
										else if (sendOperationMode_1 == "A" && sendOperationMode_2 == "B")
											sendOperationMode_1 = "4";
										else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "B")
											sendOperationMode_1 = "5";
										else if (sendOperationMode_1 == "C" && sendOperationMode_2 == "B")
											sendOperationMode_1 = "6";

										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, sendTimeSchedule1);
										sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
									if (pDevType == "C07" || pDevType == "C54")
									{
										if (sendDisplayLocation_1 != "00")
										{
											if (sendBioReader_2 != 0)
												sendOperationMode_2 = "A";

											if (sendOperationMode_1 == "A" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "1";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "2";
											else if (sendOperationMode_1 == "C" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "3";
											else if (sendOperationMode_1 == "A" && sendOperationMode_2 == "B")
												sendOperationMode_1 = "4";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "B")
												sendOperationMode_1 = "5";
											else if (sendOperationMode_1 == "C" && sendOperationMode_2 == "B")
												sendOperationMode_1 = "6";

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, sendTimeSchedule1);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// CN1 and CN2 only combine when reader 2's mode is "A" or an
									// empty string. In that case reader 1's A gives "1" and B
									// gives "2", so "B" with an empty reader 2 sends "2".
									if (pDevType == "CN1" || pDevType == "CN2")
									{
										if (sendDisplayLocation_1 != "00")
										{
											if (sendBioReader_2 != 0)
												sendOperationMode_2 = "A";

											if (sendOperationMode_1 == "A" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "1";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "A")
												sendOperationMode_1 = "2";
											else if (sendOperationMode_1 == "A" && sendOperationMode_2 == "")
												sendOperationMode_1 = "1";
											else if (sendOperationMode_1 == "B" && sendOperationMode_2 == "")
												sendOperationMode_1 = "2";

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, sendTimeSchedule1);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// CN3 and CN6, and CN4 and CN5 below, send reader 1's stored
									// mode unchanged. Reader 2 follows the same BioReader rule as
									// C34: its own mode when the flag is 0, otherwise "1".
									if (pDevType == "CN3" || pDevType == "CN6")
									{
										if (sendDisplayLocation_1 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, sendTimeSchedule1);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}

										if (sendDisplayLocation_2 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "2", sendBioReader_2 == 0 ? sendOperationMode_2 : "1", sendTimeSchedule2);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									if (pDevType == "CN4" || pDevType == "CN5")
									{
										if (sendDisplayLocation_1 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, sendTimeSchedule1);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}

										if (sendDisplayLocation_2 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "2", sendBioReader_2 == 0 ? sendOperationMode_2 : "1", sendTimeSchedule2);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// C10 and C11 send one-character time schedules. Both are
									// computed before the display-location checks, so both stored
									// schedules need at least two characters even when a reader is
									// skipped.
									if (pDevType == "C10" || pDevType == "C11")
									{
										string ts1 = string.Empty;
										string ts2 = string.Empty;

										// "10" becomes ":", and any other value keeps only its
										// second character; for example, "07" becomes "7".
										if (sendTimeSchedule1 == "10")
											ts1 = ":";
										else
											ts1 = sendTimeSchedule1.Substring(1, 1);

										if (sendTimeSchedule2 == "10")
											ts2 = ":";
										else
											ts2 = sendTimeSchedule2.Substring(1, 1);

										if (sendDisplayLocation_1 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendOperationMode_1, ts1);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}

										if (sendDisplayLocation_2 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "2", sendBioReader_2 == 0 ? sendOperationMode_2 : "1", ts2);
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// BN2 and BN7 send the authentication step as the mode, with a
									// fixed schedule argument "0".
									if (pDevType == "BN2" || pDevType == "BN7")
									{
										if (sendDisplayLocation_1 != "00")
										{
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendAuthenticationSetp, "0");
											sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}

									// B30 and B97, and B45 and B62 below, send the authentication
									// step with reader 1's time schedule.
									if (pDevType == "B30" || pDevType == "B97")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendAuthenticationSetp, sendTimeSchedule1);
										sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}

									if (pDevType == "B45" || pDevType == "B62")
									{
										tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendAuthenticationSetp, sendTimeSchedule1);
										sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
										msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
									}
								}

								// Key "29" sends point tables. In each family the reader points go
								// first, then outputs, then inputs, because the blocks run in that
								// order and each type matches one block of each kind. Every row
								// overwrites pDeviceID, siteIdx and pLoopNo, and those values stay
								// in effect for keys handled later for this node.
								if (item.Key == "29")
								{
									if (pDevType == "C34" || pDevType == "C51")
									{
										dt = new RegReaderPointDAL().getReaderPoint_ITDC(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											sendInputName = dr["INPUTNAME"].ToString();

											// The fifth argument differs by family: empty for C34
											// and C51, "00" for the C04 group and "0" for the CN3
											// group. Reader and input rows are labelled with their
											// index and name.
											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "", pOutputValue);
											sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29"
										|| pDevType == "C15" || pDevType == "C37" || pDevType == "C16"
										|| pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN1" || pDevType == "CN2" || pDevType == "B30"
										|| pDevType == "B97" || pDevType == "B45" || pDevType == "B62")
									{
										dt = new RegReaderPointDAL().getReaderPoint(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											sendInputName = dr["INPUTNAME"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "00", pOutputValue);
											sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11"
										|| pDevType == "BN2" || pDevType == "BN7")
									{
										dt = new RegReaderPointDAL().getReaderPoint(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											sendInputName = dr["INPUTNAME"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "0", pOutputValue);
											sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// Output points are logged without a name, since sResult is
									// cleared for each row.
									if (pDevType == "C34" || pDevType == "C51")
									{
										dt = new RegOutDAL().getOutputPoint_ITDC(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "", pOutputValue);
											sResult = "";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11"
										|| pDevType == "BN2" || pDevType == "BN7")
									{
										dt = new RegOutDAL().getOutputPoint_LX505(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "0", pOutputValue);
											sResult = "";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29"
										|| pDevType == "C15" || pDevType == "C37" || pDevType == "C16"
										|| pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN1" || pDevType == "CN2" || pDevType == "B30"
										|| pDevType == "B97" || pDevType == "B45" || pDevType == "B62")
									{
										dt = new RegOutDAL().getOutputPoint_ICON100(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "00", pOutputValue);
											sResult = "";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									if (pDevType == "C34" || pDevType == "C51")
									{
										dt = new RegInDAL().getInputPoint_ITDC(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											sendInputName = dr["INPUTNAME"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "", pOutputValue);
											sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									// For the CN3 group, inputs are sent in two passes: the main
									// input table with rewritten indexes, then the rows of the _1
									// query as stored.
									if (pDevType == "CN3" || pDevType == "CN6" || pDevType == "CN4"
										|| pDevType == "CN5" || pDevType == "C10" || pDevType == "C11"
										|| pDevType == "BN2" || pDevType == "BN7")
									{
										dt = new RegInDAL().getInputPoint_LX505(id);
										foreach (DataRow dr in dt.Rows)
										{
											// The stored index is rewritten to "2" plus its second
											// character; for example, "05" becomes "25". The
											// stored INDEXNO therefore needs at least two
											// characters.
											pIndexNo = "2" + dr["INDEXNO"].ToString().Substring(1, 1);
											// The TS value passes through Func.ConvSpecialCode
											// before sending, whereas the C04 group below sends
											// TS_VALUE as stored.
											pTsValue = Func.ConvSpecialCode(dr["TS_VALUE"].ToString());
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											sendInputName = dr["INPUTNAME"].ToString();
											sendInputTsValue = dr["INPUT_TS_VALUE"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, pTsValue, pOutputValue);
											sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

											// When the rewritten index is "25", a second command
											// goes to index "31" with the row's INPUT_TS_VALUE,
											// logged under the same label as the first.
											if (pIndexNo == "25")
											{
												tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "31", "0", sendInputTsValue);
												sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
												msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
											}
										}

										// These rows keep their stored index and use "0" in place
										// of a TS value.
										dt2 = new RegInDAL().getInputPoint_LX505_1(id);
										foreach (DataRow dr in dt2.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											sendInputName = dr["INPUTNAME"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, "0", pOutputValue);
											sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
									if (pDevType == "C04" || pDevType == "C05" || pDevType == "C29"
										|| pDevType == "C15" || pDevType == "C37" || pDevType == "C16"
										|| pDevType == "C06" || pDevType == "C07" || pDevType == "C54"
										|| pDevType == "CN1" || pDevType == "CN2" || pDevType == "B30"
										|| pDevType == "B97" || pDevType == "B45" || pDevType == "B62")
									{
										dt = new RegInDAL().getInputPoint_ICON100(id);
										foreach (DataRow dr in dt.Rows)
										{
											pIndexNo = dr["INDEXNO"].ToString();
											pTsValue = dr["TS_VALUE"].ToString();
											pOutputValue = dr["OUTPUT_VALUE"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();
											siteIdx = dr["SITEID"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											sendInputName = dr["INPUTNAME"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, pTsValue, pOutputValue);
											sResult = "IndexNo[" + pIndexNo + "][" + sendInputName + "]";
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
								}

								// Keys "32" and "88" both send time schedules. Every schedule
								// returned by GetTimeSchedule, except TSCID "0", is sent to this
								// one device in turn, so the number of commands grows with the
								// schedule count.
								if (item.Key == "32" || item.Key == "88")
								{
									// These hold pieces of each schedule's packet. weekStr,
									// holiday and holidayStr are cleared for each schedule before
									// being rebuilt.
									string tscID = null;
									string weekStr = null;
									string holiday = null;
									string holidayStr = null;
									string holidaySendStr = null;
									string tscDayStr = null;
									string holidayCode = null;

									// myDm only carries the current id into the form's _tscId
									// field, which the week and holiday queries below use.
									TimeScheduleDM myDm = new TimeScheduleDM();
									dt = new TimeScheduleDAL().GetTimeSchedule();
									foreach (DataRow dr in dt.Rows)
									{
										if (dr["TSCID"].ToString() != "0")
										{
											// Convert.ToInt32 throws if TSCID is not numeric.
											myDm.TscId = Convert.ToInt32(dr["TSCID"].ToString());
											_tscId = myDm.TscId;
											new TimeCodeDAL().GetCommStatusForTree();
											new TimeScheduleDAL().GetTsHoliday();
											dt2 = new TimeScheduleDAL().GetTsWeekId(_tscId);
											DataTable tsTimeZone = new TimeScheduleDAL().GetTimezoneData();
											DataTable holidayData = new TimeScheduleDAL().GetHolidayData(_tscId);

											Hashtable timezoneCode = new Hashtable();
											StringBuilder timezone = new StringBuilder();
											StringBuilder holidayTimezone = new StringBuilder();

											// tscID takes the TSCID of the last week row; it is
											// the schedule id sent to the device.
											foreach (DataRow dr2 in dt2.Rows)
											{
												tscID = dr2["TSCID"].ToString();
											}
											weekStr = null;

											// Builds a lookup from the first column of the
											// timezone table to its second, rebuilt for every
											// schedule. The codes must be unique, because
											// Hashtable.Add throws on a duplicate key.
											foreach (DataRow dr2 in tsTimeZone.Rows)
											{
												timezoneCode.Add(dr2[0].ToString(), dr2[1].ToString());
											}

											// The eight columns of the first week row are each
											// mapped through the lookup and appended in column
											// order. A code missing from the lookup gives null
											// from the Hashtable and appends nothing, and with no
											// week row weekStr ends empty.
											if (dt2.Rows.Count > 0)
											{
												timezone.Append(timezoneCode[dt2.Rows[0][0].ToString()]);
												timezone.Append(timezoneCode[dt2.Rows[0][1].ToString()]);
												timezone.Append(timezoneCode[dt2.Rows[0][2].ToString()]);
												timezone.Append(timezoneCode[dt2.Rows[0][3].ToString()]);
												timezone.Append(timezoneCode[dt2.Rows[0][4].ToString()]);
												timezone.Append(timezoneCode[dt2.Rows[0][5].ToString()]);
												timezone.Append(timezoneCode[dt2.Rows[0][6].ToString()]);
												timezone.Append(timezoneCode[dt2.Rows[0][7].ToString()]);
											}
											weekStr += timezone.ToString();
											holiday = null;
											holidayStr = null;
											// holiday ends as the HOLGRPID of the last holiday
											// row, or null when there are none. holidayStr joins
											// every HOLDATE in row order.
											foreach (DataRow dr2 in holidayData.Rows)
											{
												holiday = dr2["HOLGRPID"].ToString();
												holidayStr = holidayStr + dr2["HOLDATE"].ToString();
											}

											// Adds one "0000" block for each unused slot up to
											// 100. With 3 holiday rows the loop runs i = 4 to 100,
											// adding 97 blocks, or 388 characters.
											for (int i = holidayData.Rows.Count + 1; i <= 100; i++)
											{
												holidayTimezone.Append("0000");
											}
											holidayStr = holidayStr + holidayTimezone.ToString();

											// Each family sends the week data first and the
											// holiday data second, and the holiday data only when
											// the group is not "00". Types outside these cases get
											// nothing for this key.
											switch (pDevType)
											{
												case "C34":
												case "C51":
												case "C33":
													// A missing or zero holiday group becomes "00",
													// which suppresses the holiday send below;
													// Convert.ToInt32 needs the group id to be numeric.
													if (holiday == null || Convert.ToInt32(holiday) == 0)
													{
														holiday = "00";
													}

													tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendTimescheduleData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), tscID, weekStr, holiday);
													sResult = Localizer.GetLocalizedForm("Cmn_TimeSchedule");
													msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

													if (holiday != "00")
													{
														tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendHolidayData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), holiday, holidayStr);
														sResult = Localizer.GetLocalizedForm("Cmn_HolidayInfo");
														msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													}
													break;
												case "C04":
												case "C05":
												case "C29":
													if (holiday == null || Convert.ToInt32(holiday) == 0)
													{
														holiday = "00";
													}
													tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendTimescheduleData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), tscID, weekStr, holiday);
													sResult = Localizer.GetLocalizedForm("Cmn_TimeSchedule");
													msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

													if (holiday != "00")
													{
														// C04, C05, C29, C15, C37, C06, C54, CN1 and CN2
														// receive only the first 128 characters of the
														// holiday string; C34, C51, C33 and the CN3/CN4
														// families get the whole string.
														holidaySendStr = holidayStr.Substring(0, 128);
														tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendHolidayData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), holiday, holidaySendStr);
														sResult = Localizer.GetLocalizedForm("Cmn_HolidayInfo");
														msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													}
													break;
												case "C15":
												case "C37":
													if (holiday == null || Convert.ToInt32(holiday) == 0)
													{
														holiday = "00";
													}
													tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendTimescheduleData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), tscID, weekStr, holiday);
													sResult = Localizer.GetLocalizedForm("Cmn_TimeSchedule");
													msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

													if (holiday != "00")
													{
														holidaySendStr = holidayStr.Substring(0, 128);
														tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendHolidayData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), holiday, holidaySendStr);
														sResult = Localizer.GetLocalizedForm("Cmn_HolidayInfo");
														msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													}
													break;
												case "C06":
												case "C54":
													if (holiday == null || Convert.ToInt32(holiday) == 0)
													{
														holiday = "00";
													}
													tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendTimescheduleData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), tscID, weekStr, holiday);
													sResult = Localizer.GetLocalizedForm("Cmn_TimeSchedule");
													msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

													if (holiday != "00")
													{
														holidaySendStr = holidayStr.Substring(0, 128);
														tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendHolidayData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), holiday, holidaySendStr);
														sResult = Localizer.GetLocalizedForm("Cmn_HolidayInfo");
														msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													}
													break;
												case "CN1":
												case "CN2":
													if (holiday == null || Convert.ToInt32(holiday) == 0)
													{
														holiday = "00";
													}
													tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendTimescheduleData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), tscID, weekStr, holiday);
													sResult = Localizer.GetLocalizedForm("Cmn_TimeSchedule");
													msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

													if (holiday != "00")
													{
														holidaySendStr = holidayStr.Substring(0, 128);
														tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendHolidayData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), holiday, holidaySendStr);
														sResult = Localizer.GetLocalizedForm("Cmn_HolidayInfo");
														msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													}
													break;
												case "CN4":
												case "CN5":
												case "C10":
												case "C11":
													// CN4, CN5, C10 and C11, and CN3/CN6 below, use
													// one-character ids: schedule 10 becomes ":", and
													// otherwise the first character is dropped, so "03"
													// becomes "3".
													if (Convert.ToInt32(tscID) == 10)
														tscDayStr = ":";
													else
														tscDayStr = tscID.Remove(0, 1);

													// The holiday group is shortened the same way. None
													// or zero gives code "0" and no holiday send, a
													// value below 10 drops its first character ("04" to
													// "4"), and 10 becomes ":".
													if (holiday == null || Convert.ToInt32(holiday) == 0)
													{
														holidayCode = "0";
														holiday = "00";
													}
													else if (Convert.ToInt32(holiday) < 10)
													{
														holidayCode = holiday.Remove(0, 1);
													}
													else if (Convert.ToInt32(holiday) == 10)
													{
														holidayCode = ":";
													}

													// These families send the shortened codes in place
													// of tscID and the holiday group, followed by the
													// full holiday string.
													tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendTimescheduleData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), tscDayStr, weekStr, holidayCode);
													sResult = Localizer.GetLocalizedForm("Cmn_TimeSchedule");
													msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													if (holiday != "00")
													{
														tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendHolidayData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), holidayCode, holidayStr);
														sResult = Localizer.GetLocalizedForm("Cmn_HolidayInfo");
														msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													}
													break;
												case "CN3":
												case "CN6":
													if (Convert.ToInt32(tscID) == 10)
														tscDayStr = ":";
													else
														tscDayStr = tscID.Remove(0, 1);

													if (holiday == null || Convert.ToInt32(holiday) == 0)
													{
														holidayCode = "0";
														holiday = "00";
													}
													else if (Convert.ToInt32(holiday) < 10)
													{
														holidayCode = holiday.Remove(0, 1);
													}
													else if (Convert.ToInt32(holiday) == 10)
													{
														holidayCode = ":";
													}

													tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendTimescheduleData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), tscDayStr, weekStr, holidayCode);
													sResult = Localizer.GetLocalizedForm("Cmn_TimeSchedule");
													msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);

													if (holiday != "00")
													{
														tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendHolidayData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), holidayCode, holidayStr);
														sResult = Localizer.GetLocalizedForm("Cmn_HolidayInfo");
														msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
													}
													break;
												default:
													break;
											}
										}
									}
								}

								// Keys "35" and "80" set the device clock from this computer's
								// local time, read once when the item is handled.
								if (item.Key == "35" || item.Key == "80")
								{
									string sendTimesyncData = "";
									string date1 = "";
									string time3 = "";
									string day = "";
									string curday = "";
									DateTime nowTime = DateTime.Now;

									// Each field is zero-padded to a fixed width: a four-digit
									// year and two-digit month, day, hour, minute and second.
									date1 = nowTime.Year.ToString("0000") + "-" + nowTime.Month.ToString("00") + "-" + nowTime.Day.ToString("00");
									time3 = nowTime.Hour.ToString("00") + ":" + nowTime.Minute.ToString("00") + ":" + nowTime.Second.ToString("00");
									curday = Func.ConvStr(nowTime.DayOfWeek);

									// Weekdays map to "01" for Sunday up to "07" for Saturday;
									// only the second digit is sent.
									switch (curday)
									{
										case "Sunday":
											day = "01";
											break;
										case "Monday":
											day = "02";
											break;
										case "Tuesday":
											day = "03";
											break;
										case "Wednesday":
											day = "04";
											break;
										case "Thursday":
											day = "05";
											break;
										case "Friday":
											day = "06";
											break;
										case "Saturday":
											day = "07";
											break;
										default:
											break;
									}

									// The result is yyyyMMdd, one weekday digit, then HHmmss, for
									// 15 characters; a Wednesday, for example, puts "4" between
									// the date and the time.
									sendTimesyncData = date1.Replace("-", "") + day.Substring(1) + time3.Replace(":", "");

									tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SyncTime(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendTimesyncData);
									sResult = Localizer.GetLocalizedForm("Cmn_SendSyncTime");
									msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
								}

								// Keys "81", "82", "83" and "86" apply lift settings and have no
								// device-type check, so every checked device receives them.
								if (item.Key == "81")
								{
									// The lift reader mode is sent as reader "1" with its own time
									// schedule value.
									tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetOperationMode(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendLiftReaderMode, sendLiftReaderModeTimeSchedule);
									sResult = Localizer.GetLocalizedForm("Cmn_OperationMode");
									msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
								}

								if (item.Key == "82")
								{
									tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetKeypadInputUsage(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), "1", sendLiftKeyPadUse);
									sResult = Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
									msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
								}

								if (item.Key == "83")
								{
									tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetCardType(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendLiftCardType);
									sResult = Localizer.GetLocalizedForm("Cmn_LiftCardType");
									msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
								}

								// Keys "85" and "87" send the device's lift output rows, filtered
								// to strIndexNo "23" and "20" respectively. Each matching row
								// replaces siteIdx, pDevType, pLoopNo and pDeviceID, and later
								// keys for this node keep using those values.
								if (item.Key == "85")
								{
									dt = new RegLiftOutputDAL().getSendToDeviceAll(id);

									foreach (DataRow dr in dt.Rows)
									{
										// Rows with any other index are ignored for this key.
										if (dr["strIndexNo"].ToString() == "23")
										{
											siteIdx = dr["SITEID"].ToString();
											pDevType = dr["DEVICETYPE"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();

											pIndexNo = dr["strIndexNo"].ToString();
											// LIFTOUTPUTINDEX goes in the argument that other
											// point sends use for the TS value, and RESERVATION is
											// sent as the value.
											pCmd = dr["LIFTOUTPUTINDEX"].ToString();
											string pViewValue = dr["RESERVATION"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, pCmd, pViewValue);
											sResult = Localizer.GetLocalizedForm("");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
								}

								if (item.Key == "86")
								{
									tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SetLiftFloorTS(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), sendLiftFloorTimeSchedule);
									sResult = Localizer.GetLocalizedForm("");
									msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
								}

								if (item.Key == "87")
								{
									dt = new RegLiftOutputDAL().getSendToDeviceAll(id);

									foreach (DataRow dr in dt.Rows)
									{
										if (dr["strIndexNo"].ToString() == "20")
										{
											siteIdx = dr["SITEID"].ToString();
											pDevType = dr["DEVICETYPE"].ToString();
											pLoopNo = dr["LOOPID"].ToString();
											pDeviceID = dr["DEVICEID"].ToString();

											pIndexNo = dr["strIndexNo"].ToString();
											pCmd = dr["LIFTOUTPUTINDEX"].ToString();
											string pViewValue = dr["RESERVATION"].ToString();

											tempResponseData = ServerConnectionManager.GetConnection(Func.ConvInt(siteIdx)).SendInputPointData(pDevType, Func.ConvInt(pLoopNo), Func.ConvInt(pDeviceID), pIndexNo, pCmd, pViewValue);
											sResult = Localizer.GetLocalizedForm("");
											msgList = LogMessageSetting(tempResponseData, msgList, sResult, sendDeviceName);
										}
									}
								}
								// Progress advances once for each checked item on each connected,
								// checked device, whether or not the item sent anything;
								// unconnected devices add no steps.
								progressStep++;
								StartProgress(prg, progressStep);
							}
						}
						// After a connected pass this skips the not-connected message and moves to
						// the next tree node.
						continue;
					}
					// Reached only when the connection is missing or down: the device gets one
					// failure entry with the reason key and no progress step.
					msgList = LogMessageSetting(false, devDm, msgList, siteIdx, "Reason_SiteNotConnection", "");
				}
			}

			// This runs at the end of every call, including the recursive ones, so the cursor is
			// already back to default when the outermost call returns.
			this.Cursor = Cursors.Default;
			// Callers must keep the returned reference, since each LogMessageSetting call replaces
			// msgList with its return value.
			return msgList;
		}
		#endregion
	}
}
