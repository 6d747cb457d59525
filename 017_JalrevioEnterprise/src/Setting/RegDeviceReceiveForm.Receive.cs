/*
 * Reads one device's settings from its controller through the site's server connection and loads
 * each value into the registration form's controls. Before reading, it can pause loop polling on
 * every connected site. It then sends one request per setting, choosing which requests to send by
 * the device type code, and adds a log entry for each request. Afterwards it resumes polling on
 * the sites it paused. It stores the controller's version and product name through RegDeviceDAL.
 * It returns an ActionResult whose message depends on the error and success counters and on
 * whether polling could be paused.
 */
#region 사용된 네임 스페이스들...
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinExplorerBar;
using Neodynamic.WinControls.BarcodeProfessional;
using WebCamLib;
using System.Timers;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Device.Server;
using Jalrevio.Localization;
using UsClient;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDeviceReceiveForm : RegDeviceForm
    {
		/// <summary>
		/// Returns an ActionResult carrying the collected log messages. deviceType selects which
		/// settings are requested. siteID picks the server connection. loopID and DeviceID address
		/// the device on that connection. deviceIDX is the key used when saving controller info.
		/// The result is null only if an exception is thrown before any result is built, because
		/// the catch block returns whatever ret holds at that point.
		/// </summary>
		private ActionResult FillDeviceDetail_Receive(string deviceType, int siteID, int loopID, int DeviceID, int deviceIDX)
        {
            // Stays null until one of the outcome branches assigns it. The catch block can
            // therefore return null.
            ActionResult ret = null;
            // Reused for each response in turn. It always holds the result list of the request
            // handled most recently.
            IPacketResults pr;
            // Gathers one log message per request. LogMessageSetting is given this list each time
            // and its return value replaces it, so the list grows across all the reads.
            List<LocalizableStarMessage> logMsgs = new List<LocalizableStarMessage>();

            // Runs before any value is written into the controls below.
            ReadOnly_Cont();
            // The two counters are reset here and read only when the final result message is
            // chosen. This method never increments them itself. Resetting them keeps counts from
            // an earlier receive out of this result.
            iErrCnt = 0;
            iScsCnt = 0;
            // Holds the localized name of the setting being read. It is passed to
            // LogMessageSetting so each log entry names its setting.
            string sFunctionName = "";

            try
            {
                // The wait cursor is set back to the default in the finally block, so it is
                // restored even when an exception is thrown.
                this.Cursor = Cursors.WaitCursor;

                // If no connection exists for the site, or it is not connected, nothing is read
                // and the disconnect branch at the end builds a failure result.
                Connection _conn = SysVariable.ServerConnectionManager.GetConnection(siteID);
                ResponseData _responseData = null;

                if (_conn != null && _conn.IsConnect == true)
                {
                    // Shows the site and loop being read and locks both combos, so the user cannot
                    // switch targets while the fields fill in.
                    cmbSiteName.Value = Func.ConvInt(siteID);
                    cmbLoopName.Value = Func.ConvInt(loopID);
                    cmbSiteName.ReadOnly = true;
                    cmbLoopName.ReadOnly = true;

                    // Collects the Id of every site whose polling was paused. Only these sites are
                    // resumed at the end of the method.
                    ArrayList suspendSiteId = new ArrayList();
                    // Succeed starts as true. If no pause is attempted, or only disconnected sites
                    // are visited, the value stays true, and the decision below then depends only
                    // on whether any site was paused.
                    PollingDM _polling = new PollingDM();
                    _polling.Succeed = true;
                    // Set when polling could not be paused, so the method returns the polling
                    // failure result right after resuming the sites.
                    bool _processFlag = false;

                    // Pausing happens only while the global stop flag is set. When the flag is
                    // off, suspendSiteId stays empty, the condition below fails, and the method
                    // takes the polling-failure branch without reading anything.
                    if (SysVariable.gPollingStop)
                    {
                        #region > 폴링 일시정지
                        // Visits every server connection, not only the target site.
                        foreach (Connection _connection in SysVariable.ServerConnectionManager.Connections)
                        {
                            // Looks the connection up again by its Id and reads its connected
                            // state from that object.
                            Connection _serverConn = SysVariable.ServerConnectionManager.GetConnection(_connection.Id);

                            if (_serverConn.IsConnect == true)
                            {
                                // The returned result replaces _polling, so after the loop
                                // _polling reflects the last site that was actually asked to
                                // pause.
                                _polling = _serverConn.LoopPollingSuspend();

                                // Stops pausing at the first failure. Sites already paused stay in
                                // the list and are still resumed below.
                                if (_polling.Succeed == false) break;

                                // Guards against adding the same Id twice, so each site is resumed
                                // only once.
                                if (suspendSiteId.Contains(_connection.Id) == false)
                                {
                                    suspendSiteId.Add(_connection.Id);
                                }
                            }
                            else
                            {
                                // A disconnected site only records its Id, name and reason on
                                // _polling. Succeed is left as it was, so the loop goes on to the
                                // next site.
                                _polling.SiteID = _connection.Id;
                                _polling.SiteName = _connection.Name;
                                _polling.Reason = "Reason_SiteNotConnection";
                            }
                        }
                        #endregion
                    }

                    // Settings are read only when the last pause attempt succeeded and at least
                    // one site was paused. Otherwise control goes to the polling-failure branch.
                    if (_polling.Succeed == true && suspendSiteId.Count > 0)
                    {
                        #region > Receive Info
                        // DEVICE INFO value
						
						cmbDeviceSection.Value = deviceType.Substring(0, 1).ToString();
						// Keeps the device type in a field for later comparison elsewhere in the
						// class. The combo above receives only the first character as the section.
						cmbDeviceType.Value = deviceType.ToString();
						_DeviceTypeCompare = deviceType.ToString();


						// Only these two types are asked for a door type.
						if (deviceType == "C34" || deviceType =="C51")
						{
							string doorType = "";
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvDoorType(deviceType, loopID, DeviceID);
							// An empty result list means nothing was returned. In that case no log
							// entry is added for this read and cmbDoorType keeps its value.
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorType");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult pd in pr)
								{
									if (pd.Name.Equals("Flag"))
									{
										// The value passes through Func.ConvInt and Func.ConvStr
										// before it is compared with "1", "2" and "3".
										doorType = Func.ConvStr(Func.ConvInt(pd.Value));
										// Shifts the received value up by one to get the combo
										// value: 1 becomes "2", 2 becomes "3" and 3 becomes "4".
										// Any other value is shown as it was received.
										if(deviceType =="C34" || deviceType == "C51") {
											if (doorType == "1")	doorType = "2";
											else if (doorType == "2") doorType = "3";
											else if (doorType == "3") doorType = "4";
										}
										// Assigned for each result named Flag, so if several such
										// results arrive, the last one wins.
										cmbDoorType.Value = doorType;
									}
								}
							}
						}

						// The ID and name come from the method argument and the m_deviceName
						// field, not from the device reply.
						cmbDeviceID.Value = DeviceID.ToString();
						tbxDeviceName.Text = m_deviceName.ToString();

						///////////////////////////////////////////////////////////
						//COntroller INfo
						//P_OUT_ModelName    I_OUT_SerialNumber   I_OUT_Version   I_OUT_APPVersion   I_OUT_Count

						string sVersion = "";
						// All three start empty. If the controller info read returns nothing,
						// empty strings are shown in the boxes and saved through RegDeviceDAL.
						string sProductName = "";
						string sModel = "";

						// The controller info read is sent for every device type.
						_responseData = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(siteID)).ControllerInfoRead(deviceType, loopID, DeviceID);
						if (_responseData.ReponsePacket.PacketResults.Count > 0)
						{
							sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceInfo");
							logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							pr = _responseData.ReponsePacket.PacketResults;
							foreach (IPacketResult pd in pr)
							{
                                // The ModelName value is a short code that the switch below
                                // translates into a display name.
                                if (pd.Name.Equals("ModelName")) sProductName = pd.Value;
                                if (pd.Name.Equals("SerialNumber"))
                                {
                                    // Keeps only the first four characters of the serial number. A
                                    // serial shorter than four characters throws here, and the
                                    // exception goes to the catch block. sModel is used only in
                                    // the FGR6 case below.
                                    sModel = pd.Value;
                                    sModel = sModel.Substring(0, 4);
                                }
                                if (pd.Name.Equals("Version"))
                                {
                                    // Inserts a dot after the first digit, so "123" becomes
                                    // "1.23". A value with fewer than one character throws in
                                    // Substring.
                                    sVersion = pd.Value;
                                    sVersion = sVersion.Substring(0, 1) + "." + sVersion.Substring(1);
                                }
                                // APPVersion is formatted the same way and overwrites any Version
                                // value. Whichever of the two comes later in the result list is
                                // the one kept.
                                if (pd.Name.Equals("APPVersion"))
                                {
                                    sVersion = Func.ConvStr(pd.Value);
                                    sVersion = sVersion.Substring(0, 1) + "." + sVersion.Substring(1);
                                }
                            }
						}
						else
							logMsgs = LogMessageSetting(_responseData, logMsgs, "", m_deviceName);

                        // Translates the controller's model code into the product name that is
                        // saved and shown. Several codes map to the same name. A code not listed
                        // falls to default and is kept unchanged.
                        switch (sProductName) //Model name
                        {
                            case "iTDC": sProductName = "iTDC"; break;
							case "STDC": sProductName = "iTDCSR"; break;
                            case "L110": sProductName = "LX505"; break;
                            case "L11T": sProductName = "LX505T"; break;
                            case "L120": sProductName = "LX505SR"; break;
                            case "L12T": sProductName = "LX505SRT"; break;
                            case "L210": sProductName = "LX007"; break;
                            case "L21T": sProductName = "LX007T"; break;
                            case "L220": sProductName = "LX007SR"; break;
                            case "L22T": sProductName = "LX007SRT"; break;
                            case "L310": sProductName = "LX006"; break;
                            case "L31T": sProductName = "LX006T"; break;
                            case "L320": sProductName = "LX006SR"; break;
                            case "L32T": sProductName = "LX006SRT"; break;
                            case "505R": sProductName = "505R"; break;
                            case "505S": sProductName = "SR505"; break;
                            case "I505": sProductName = "505R"; break;
                            case "ICON": sProductName = "iCON100"; break;
                            case "100S": sProductName = "iCON100SR"; break;
                            case "F007": sProductName = "FINGER007"; break;
                            case "SRF7": sProductName = "FINGER007SR"; break;
                            case "P007": sProductName = "FINGER007"; break;
                            case "I007": sProductName = "FINGER007"; break;
                            // This is the one code whose name depends on the serial number: a
                            // prefix of "M006" gives one name, and any other prefix gives the
                            // other.
                            case "FGR6":
                                if (sModel == "M006") sProductName = "FGR006";
								else sProductName = "FGR006SR"; break;
                            case "F006": sProductName = "FINGER006"; break;
                            case "I006": sProductName = "FINGER006"; break;
                            case "P006": sProductName = "FINGER006"; break;
                            case "SRF6": sProductName = "FINGER006SR"; break;
                            case "M100": sProductName = "MAC1000"; break;
                            case "M200": sProductName = "MAC2000"; break;

                            default: break;
                        }

                        // Both values are saved against deviceIDX even when they are empty or
                        // untranslated, before the form controls are updated.
                        new RegDeviceDAL().SaveControllerInfo(deviceIDX, "Product Version", sVersion);
                        new RegDeviceDAL().SaveControllerInfo(deviceIDX, "Product Name", sProductName);

                        // Types whose first character is C fill the controller product boxes and
                        // clear the bio boxes. All other types do the reverse.
                        if (Func.GetSubstring(deviceType, 0, 1) == Func.ConvStr('C')) // iTDC, LXSR
                        {
                            ttlDeviceProductionInfo.Enabled = true;
                            lblProductName.Enabled = true;
                            lblProductVersion.Enabled = true;
                            ttlBioProductionInfo.Enabled = false;
                            lblFingerModuleVersion.Enabled = false;
                            lblVideoModuleVersion.Enabled = false;

                            tbxProductVersion.Text = sVersion;
                            tbxProductName.Text = sProductName;

                            tbxFingerModuleVersion.Text = "";
                            tbxVideoModuleVersion.Text = "";
                        }
                        else
                        {
                            ttlDeviceProductionInfo.Enabled = false;
                            lblProductName.Enabled = false;
                            lblProductVersion.Enabled = false;
                            ttlBioProductionInfo.Enabled = true;
                            lblFingerModuleVersion.Enabled = true;
                            lblVideoModuleVersion.Enabled = true;

                            tbxProductVersion.Text = "";
                            tbxProductName.Text = "";

                            // For non-C types, the same two values go into the finger module box
                            // (version) and the video module box (product name).
                            tbxFingerModuleVersion.Text = sVersion;
                            tbxVideoModuleVersion.Text = sProductName;
                        }

						// Reads the card ID count for every device type. Unlike the other reads,
						// no log entry is added for this request.
						_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).CardIdNumber(deviceType, loopID, DeviceID);
						if (_responseData.ReponsePacket.PacketResults.Count > 0)
						{
							pr = _responseData.ReponsePacket.PacketResults;
							foreach (IPacketResult rd in pr)
							{
								if (rd.Name.Equals("Count"))
								{
									string cardCount = Func.ConvStr(Func.ConvInt(rd.Value));
								}
							}
						}

						// The active checkbox is hidden before the per-type reads.
						cbxActive.Visible = false;
						// Card memory is read only for the types listed here.
						if (deviceType == "C34" || deviceType == "C51" ||
							deviceType == "C04" || deviceType == "C05" ||
							deviceType == "C15" || deviceType == "C16" ||
							deviceType == "CN3" || deviceType == "CN6" ||
							deviceType == "CN4" || deviceType == "CN5" ||
							deviceType == "BN2" || deviceType == "BN7")
						{
							// The setting reads from here on follow one pattern. If the reply has
							// results, a log entry is added with the setting's localized name, the
							// named value is copied into its control, and a missing name leaves
							// the control unchanged. If the reply is empty, a log entry with the
							// same name is still added, so every request that was sent is logged.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvCardMemory(deviceType, loopID, DeviceID);
							
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardMemory");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									// Copied as an integer into the numeric editor.
									if (rd.Name.Equals("Flag")) uNum_CardMemory.Value = Func.ConvInt(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardMemory");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						// This list differs from the card memory list. It adds types such as C37,
						// C06, C07, CN1, CN2, C10 and C11.
						if (deviceType == "C34" || deviceType == "C51" ||
							deviceType == "C04" || deviceType == "C05" || deviceType == "C37" ||
							deviceType == "C15" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" ||
							deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" ||
							deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvAntipassback(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_Antipassback");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									// The device counts from one and the combo counts from zero,
									// so a Flag of 1 selects "0" and a Flag of 3 selects "2".
									if (rd.Name.Equals("Flag")) cmbAntipassback.Value = Func.ConvStr(Func.ConvInt(rd.Value) - 1);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_Antipassback");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "C34" || deviceType == "C51" || deviceType == "C04" || deviceType == "C05" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "BN2" || deviceType =="BN7")
						{
							// Reads the door open alarm time. The Time value is copied as text.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvDoorOpenAlarmTime(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorOpenAlamTime");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Time")) cmbDoorOpenAlarmTime.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorOpenAlamTime");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN2" || deviceType == "BN7")
						{
							// Voice mode returns two values from one request: the time schedule
							// ("TS") and the volume.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvVoiceMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_VoiceMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("TS")) cmbVoiceModeTimeSchedule.Value = Func.ConvStr(rd.Value);
									// Unlike TS, the volume passes through Func.ConvInt before
									// being shown.
									if (rd.Name.Equals("Volume"))cmbVoiceMode.Value = Func.ConvStr(Func.ConvInt(rd.Value));
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_VoiceMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}
						if (deviceType == "CN3" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "CN6" || deviceType =="C10")
						{
							// Duress mode fills a mode combo from Flag and a numeric password
							// editor from Pin.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvDuressMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DuressMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Flag")) cmbDuressMode.Value = Func.ConvStr(rd.Value);
									if (rd.Name.Equals("Pin")) uNum_DuressPassword.Value = Func.ConvInt(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DuressMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}
						if (deviceType == "C34" || deviceType =="C51" || deviceType =="CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN7")
						{
							// Reads the arm and disarm codes into their numeric editors.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvArmDisarm(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_ArmDisarmUsed");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("ArmCode")) uNum_ArmCode.Value = Func.ConvInt(rd.Value);
									if (rd.Name.Equals("DisarmCode")) uNum_DisarmCode.Value = Func.ConvInt(rd.Value);
								}
								// The usage combo is derived from the codes and not sent by the
								// device: "1" when the two codes add up to more than zero, "0"
								// otherwise. For example, arm 0 and disarm 5 gives "1". The check
								// runs after the loop, so it uses the editor values, which keep
								// their earlier contents if a code was not in the reply.
								if (Func.ConvInt(uNum_ArmCode.Value) + Func.ConvInt(uNum_DisarmCode.Value) > 0) cmbArmDisarm.Value = "1";
								else cmbArmDisarm.Value = "0";
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_ArmDisarmUsed");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}
						if (deviceType == "C34" || deviceType =="C51")
						{
							// The arm/disarm input flag is read only for C34 and C51.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvArmDisarmInput(deviceType, loopID, DeviceID);
							
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_ArmDisamInput");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Flag")) cmbArmDisarmInput.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_ArmDisamInput");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						//twomen
						if (deviceType == "C34" || deviceType == "C51" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11")
						{
							if (deviceType == "C34" || deviceType=="C51")
							{
								_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvTwoMenFlagiTDC(deviceType, loopID, DeviceID);
								if (_responseData.ReponsePacket.PacketResults.Count > 0)
								{
									sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
									logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
									pr = _responseData.ReponsePacket.PacketResults;
									foreach (IPacketResult rd in pr)
									{
										if (rd.Name.Equals("Flag")) cmbTwoMenUse.Value = Func.ConvStr(rd.Value);
									}
								}
								else
								{
									sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
									logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								}
							}

							if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10")
							{
								_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvTwoMenFlagLX(deviceType, loopID, DeviceID);
								if (_responseData.ReponsePacket.PacketResults.Count > 0)
								{
									sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
									logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
									pr = _responseData.ReponsePacket.PacketResults;
									foreach (IPacketResult rd in pr)
									{
										if (rd.Name.Equals("Status")) cmbTwoMenUse.Value = Func.ConvStr(rd.Value);
									}
								}
								else
								{
									sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_TwoMenUsed");
									logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								}
							}
						}

						// The output extension status is read only for B45.
						if (deviceType == "B45")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOutputExtension(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputExtension");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status"))cmbOutputExtension.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputExtension");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "C15" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7")
						{
							// Reads the stand-alone status into its combo as text.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvStandAlone(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_StandAlone");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbStandAlone.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_StandAlone");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "C04" || deviceType == "C05" || deviceType == "C06" || deviceType == "C07" || deviceType =="CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7" || deviceType == "B45")
						{
							// The LCD display list includes B45 and the BN types but not C34 or
							// C51.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvLCDDisplay(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_LCDDisplay");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbLCDDispaly.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_LCDDisplay");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if ( deviceType == "C04" || deviceType == "C05" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" ||deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "BN2" || deviceType == "BN7")
						{
							// Reads the output time status into cmbOutputTime.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOutputTime(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTime");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbOutputTime.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTime");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "C34" || deviceType == "C51" || deviceType == "C04" || deviceType == "C05" || deviceType == "C15" || deviceType == "C37" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "BN7" || deviceType == "B45")
						{
							// The extra argument "1" is passed to the request as given, and the
							// Flag value fills the keypad input usage combo.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvKeypadInputUsage(deviceType, loopID, DeviceID, "1");
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Flag")) cmbKeypadInputUsage.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						// Holds the keypad code until the Flag result arrives.
						string nCode = "";

						if (deviceType == "C34" || deviceType == "C51")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvKeypadInputMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									// The code is written to the numeric editor only when Flag is
									// handled. If Flag comes before Code in the results, the
									// editor gets the conversion of the still-empty nCode.
									if (rd.Name.Equals("Code")) nCode = Func.ConvStr(rd.Value);
									if (rd.Name.Equals("Flag"))
									{
										cmbKeypadInputMode.Value = Func.ConvStr(rd.Value);
										uNum_KeypadInputUsageCode.Value = Func.ConvInt(nCode);
									}
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_KeypadInputMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7")
						{
							// Reads the language mode into cmbLanguageSet.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvLanguageMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_LanguageSet"); 
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Mode")) cmbLanguageSet.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_LanguageSet");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvWiegandOutput(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_WiegandOutput");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									// The combo is the inverse of the device value: a Status of
									// "1" selects "0", and any other value selects "1". The
									// duplicated event, user name display and TCP/IP display reads
									// below use the same inversion.
									if (rd.Name.Equals("Status"))
									{
										if (Func.ConvStr(rd.Value) == "1") cmbWiegandOutput.Value = "0";
										else cmbWiegandOutput.Value = "1";
									}
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_WiegandOutput");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvDuplicatedEventChecking(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DuplicatedEventChecking");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status"))
									{
										// Same inversion as Wiegand output: device "1" selects
										// "0", and anything else selects "1".
										if (Func.ConvStr(rd.Value) == "1") cmbDuplicatedEventChecking.Value = "0";
										else cmbDuplicatedEventChecking.Value = "1";
									}
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DuplicatedEventChecking");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "BN2" || deviceType == "BN7")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvUserNameDisplay(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_UserNameDisplay");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status"))
									{
										// Same inversion: device "1" selects "0", and anything
										// else selects "1".
										if (Func.ConvStr(rd.Value) == "1") cmbUserNameDisplay.Value = "0";
										else cmbUserNameDisplay.Value = "1";
									}
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_UserNameDisplay");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "BN2" || deviceType == "BN7")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvTCPIPDisplay(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_TCPIPDisplay");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status"))
									{
										// Same inversion: device "1" selects "0", and anything
										// else selects "1".
										if (Func.ConvStr(rd.Value) == "1") cmbTCPIPDisplay.Value = "0";
										else cmbTCPIPDisplay.Value = "1";
									}
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_TCPIPDisplay");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7")
						{
							// The output time schedule mode is copied without conversion.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOutputTSMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbOutputTimescheduleMode.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvSerialPrinter(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_SerialPrinter");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status"))
									{
										// The device counts from one and the combo from zero: 1, 2
										// and 3 become "0", "1" and "2". Any other value leaves
										// the combo unchanged.
										if (Func.ConvStr(rd.Value) == "1") cmbSerialPrinter.Value = "0";
										else if (Func.ConvStr(rd.Value) == "2") cmbSerialPrinter.Value = "1";
										else if (Func.ConvStr(rd.Value) == "3") cmbSerialPrinter.Value = "2";
									}
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_SerialPrinter");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "C29" || deviceType == "C37" || deviceType == "C51")
						{
							// The data byte type reply differs by model. C29 and C37 send "<" or
							// ">", and C51 sends "1" or "2". Both map to "0" or "1".
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvDataTypeType(deviceType, loopID, DeviceID); // Dataindex type
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DataByteType");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Flag"))
									{
										if (deviceType == "C29" || deviceType == "C37")
										{
											if (Func.ConvStr(rd.Value) == "<") cmbDataByteType.Value = "0";
											else if (Func.ConvStr(rd.Value) == ">") cmbDataByteType.Value = "1";
										}
										else if(deviceType =="C51")
										{
											if (Func.ConvStr(rd.Value) == "1") cmbDataByteType.Value = "0";
											else if (Func.ConvStr(rd.Value) == "2") cmbDataByteType.Value = "1";
										}
									}
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_DataByteType");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						// The operation mode read has no type filter, so it is sent for every
						// device. The extra argument "1" is passed as given.
						_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, "1");
						if (_responseData.ReponsePacket.PacketResults.Count > 0)
						{
							sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
							logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							pr = _responseData.ReponsePacket.PacketResults;
							foreach (IPacketResult rd in pr)
							{
								if (rd.Name.Equals("Mode"))
								{
									// Another shift down by one: modes 1, 2 and 3 select "0", "1"
									// and "2". Any other mode leaves the combo unchanged.
									if (Func.ConvStr(rd.Value) == "1") cmbReaderRegMode.Value = "0";
									if (Func.ConvStr(rd.Value) == "2") cmbReaderRegMode.Value = "1";
									if (Func.ConvStr(rd.Value) == "3") cmbReaderRegMode.Value = "2";
								}
							}
						}
						else
						{
							sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OperationMode");
							logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
						}

						if (deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "BN7" || deviceType == "B30" || deviceType == "BN2" || deviceType == "B45")
						{
							// Fingerprint template mode, adaptive mode and identification mode are
							// read for overlapping sets of biometric types, but only the adaptive
							// list includes C10 and C11.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvFingerTemplateMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_FingerprintRegMethod");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbFingerprintTemplateMode.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_FingerprintRegMethod");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7" || deviceType == "B30" || deviceType == "B45")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvAdaptiveMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_Adaptive");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbAdaptiveMode.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_Adaptive");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "BN2" || deviceType == "BN7" || deviceType == "B30" || deviceType == "B45")
						{
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvIdentificationMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_FingerprintOnly");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbIdentificationMode.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_FingerprintOnly");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "B30" || deviceType == "B45")
						{
							// The output format type is read only for B30 and B45.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOutputFormatType(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputFormat");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbOutputFormatType.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputFormat");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						if (deviceType == "B45")
						{
							// The output extension mode is read only for B45, and its log entry
							// uses the output run mode label.
							_responseData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOutputExtentionMode(deviceType, loopID, DeviceID);
							if (_responseData.ReponsePacket.PacketResults.Count > 0)
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputRunMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
								pr = _responseData.ReponsePacket.PacketResults;
								foreach (IPacketResult rd in pr)
								{
									if (rd.Name.Equals("Status")) cmbOutputExtentionMode.Value = Func.ConvStr(rd.Value);
								}
							}
							else
							{
								sFunctionName = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputRunMode");
								logMsgs = LogMessageSetting(_responseData, logMsgs, sFunctionName, m_deviceName);
							}
						}

						// Writes the device ID again after all reads, so the combo ends on the
						// requested ID.
						cmbDeviceID.Value = DeviceID.ToString();
                        #endregion
                    }
                    else
                    {
                        // Polling could not be paused, or no site was paused, so no settings were
                        // read. The result carries the polling status and a message built from
                        // _polling.Reason with the site name placed in "@@Value".
                        _processFlag = true;
                        ret = new ActionResult(Func.GetActionResultString(_polling.Succeed, _polling.Status));
						List<LocalizableStarMessage> lsmc = new List<LocalizableStarMessage>();
						LocalizableStarMessage _lm = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", _polling.Reason);
						_lm.AddMessagePiece("@@Value", _polling.SiteName);
						lsmc.Add(_lm);
						// This branch copies its own single message into the result. The request
						// logs gathered in logMsgs are not attached, because the method returns
						// before the copy further down.
						ret.CopyLogMessage(lsmc);
						ret.MenuId = MenuId;
                        ret.ActionCode = "Tool_Send";
                        // The cursor is also reset in finally, so this only affects the short time
                        // before the method returns.
                        this.Cursor = Cursors.Default;			
                    }

                    // Resumes every site paused above, on both the read path and the
                    // polling-failure path, before any return. This keeps a site from staying
                    // paused after a normal exit.
                    foreach (int siteid in suspendSiteId) SysVariable.ServerConnectionManager.GetConnection(siteid).LoopPollingResume();

					base.Focus();
                    // Returns the polling failure result before the counters are checked.
                    if (_processFlag)
                    {
                        return ret;
                    }

                    //Message 
                    if (iErrCnt > 0 && iScsCnt > 0)
                    {//일부 실패
                        ret = new ActionResult("Info_Action_Succeed");
                        ret.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                        ret.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
                    }
                    else if (iErrCnt > 0)
                    {//실패
                        ret = new ActionResult("Err_Recv_Failed");
                    }
                    else if (iScsCnt > 0)
                    {//성공
                        ret = new ActionResult("Info_Rsv_Succeed");
                    }
                    else if (iScsCnt == 0 && iErrCnt == 0)
                    {//성공
                        ret = new ActionResult("Info_Rsv_Succeed");
                    }
                    else
                    {//기본선언
                        ret = new ActionResult("Err_Recv_Failed");
                    }
                }
                else
                {
                    // The target site has no live connection, so nothing was read or paused, and a
                    // single disconnect entry is logged with the site-not-connected reason.
                    logMsgs = LogMessageSetting_DISCONN(false, logMsgs, "Device", " ", "Reason_SiteNotConnection", "Tool_Receive");
                    ret = new ActionResult("Err_Receive_Failed");
                }

                // Attaches every gathered log message to the result in both the read path and the
                // disconnect path.
                ret.CopyLogMessage(logMsgs);
                return ret;
            }
            catch
            {
                // On an exception, polling is resumed for the sites listed in
                // SysVariable.arrSuspendSite, a shared list kept outside this method, rather than
                // the local suspendSiteId list. ret is returned as it stands.
                foreach (int siteid in SysVariable.arrSuspendSite) SysVariable.ServerConnectionManager.GetConnection(siteid).LoopPollingResume();
                return ret;
            }
			finally
			{
				// Runs on every exit, including the early return and the catch, so the wait cursor
				// set at the start never stays on.
				this.Cursor = Cursors.Default;
			}
        }
    }
	
}
