/*
 * Loads one device's door-reader settings from its site server into the controls of the door
 * registration form. FillDeviceDoorReader_Receive can pause loop polling on every connected site
 * first. It then turns the form's reader-ID fields into up to eight reader addresses and asks the
 * connection for each reader's operation mode and TS value. Next it reads input-point data at
 * addresses chosen by device type, which fill the door-open seconds and time-schedule combos.
 * Polling is resumed on every site this call paused, on success, refusal or exception, and the
 * cursor and read-only state of the form are reset at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Device.Server;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        /// <summary>
        /// 장치정보세팅
        /// </summary>
        /// <param name="deviceType"></param>
        /// <param name="siteID"></param>
        /// <param name="loopID"></param>
        /// <param name="DeviceID"></param>
        private void FillDeviceDoorReader_Receive(string deviceType, int siteID, int loopID, Int32 DeviceID, int deviceIDX)
        {
            // pr is overwritten by each request below, so every block reads its rows before the
            // next request replaces them; result ends as the outcome of whichever branch ran.
            UsClient.IPacketResults pr = null;
            ActionResult result = null;

            // 로컬라이저 영역
            List<LocalizableStarMessage> iMessage = new List<LocalizableStarMessage>();
            // Holds the site IDs whose polling this call paused, stored as boxed ints that the
            // resume loops cast back to int. Only IDs in this list are resumed, so a site that was
            // never paused is left alone.
            ArrayList lShortTerm = new ArrayList();
            // 로컬라이저 영역

            try
            {
                // The wait cursor stays until the finally block resets it, so it is cleared on
                // every exit path, exceptions included.
                this.Cursor = Cursors.WaitCursor;

                // Only the target site's connection is checked here. If it is null or not
                // connected, nothing is suspended or read and a receive failure is logged instead.
                // Each read below fetches the connection for siteID again rather than reusing con.
                Connection con = SysVariable.ServerConnectionManager.GetConnection(siteID);
                ResponseData resultData = null;

                if (con != null && con.IsConnect == true)
                {
                    // Starts as success so that, when no suspend is attempted, the read below
                    // goes ahead.
                    PollingDM pdm = new PollingDM();
                    pdm.Succeed = true;

                    // Set only on the path where reading is refused; it decides whether a message
                    // box is shown after polling is resumed.
                    bool isSucceed = false;

                    // Polling is suspended only when gPollingStop is set. Otherwise lShortTerm
                    // stays empty and the readers are queried while polling keeps running.
                    if (SysVariable.gPollingStop == true)
                    {
                        // Every connection the manager holds is visited, not just siteID, so every
                        // connected site is paused while the reads run.
                        foreach (Connection item in SysVariable.ServerConnectionManager.Connections)
                        {
                            Connection lcCon = SysVariable.ServerConnectionManager.GetConnection(item.Id);

                            // A site counts as paused only when it is connected and
                            // LoopPollingSuspend reports success.
                            if (lcCon.IsConnect == true)
                            {
                                // pdm is replaced by each suspend result, so after the loop it
                                // describes the last site handled.
                                pdm = lcCon.LoopPollingSuspend();
                                // A failed suspend stops the loop at once, leaving later sites
                                // running. Its Id is not added to lShortTerm, so it is not resumed
                                // later either.
                                if (pdm.Succeed == false)
                                    break;

                                // The Contains check keeps each Id once, so a site listed twice is
                                // still resumed only once.
                                if (!lShortTerm.Contains(item.Id))
                                    lShortTerm.Add(item.Id);//Polling 중지한 SiteID 추가
                            }
                            else
                            {
                                // An offline site only records its Id, name and reason on pdm.
                                // Succeed keeps its previous value (the last suspend result or the
                                // initial true), so an offline site alone does not stop the read.
                                // Its name and reason are what the refusal message shows if the
                                // read does not go ahead.
                                pdm.SiteID = item.Id;
                                pdm.SiteName = item.Name;
                                pdm.Reason = "Reason_SiteNotConnection";
                            }
                        }
                    }

                    // Reads only when every attempted suspend succeeded and, if polling must stop,
                    // at least one site was actually suspended.
                    if (pdm.Succeed && (lShortTerm.Count > 0 || SysVariable.gPollingStop == false))
                    {
                        // Each reader slot starts as "0", which marks it as not configured. A slot
                        // that is still "0" after the mapping below is skipped, and no request is
                        // sent for it. Com01, Com02, Lan01 and Lan02 take form fields 1 to 4 for
                        // the In and Out sides.
                        string readerID_In_Com01 = "0";
                        string readerID_In_Com02 = "0";
                        string readerID_In_Lan01 = "0";
                        string readerID_In_Lan02 = "0";

                        string readerID_Out_Com01 = "0";
                        string readerID_Out_Com02 = "0";
                        string readerID_Out_Lan01 = "0";
                        string readerID_Out_Lan02 = "0";

                        // IDCheck holds the latest mode code as integer text and is what the
                        // per-type mode mapping below compares against.
                        string IDCheck = "";

                        // For C34 and C51 each positive reader ID from the form is offset by 4
                        // before it is sent. A form value of 1 is requested as "5" and a value of
                        // 4 as "8". A converted value of 0 or less leaves the slot at "0".
                        if (deviceType == "C34" || deviceType == "C51")
                        {
                            if (Func.ConvInt(unumReaderID_In_1.Value) > 0)
                                readerID_In_Com01 = Func.ConvStr(Func.ConvInt(unumReaderID_In_1.Value) + 4);

                            if (Func.ConvInt(unumReaderID_Out_1.Value) > 0)
                                readerID_Out_Com01 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_1.Value) + 4);

                            if (Func.ConvInt(unumReaderID_In_2.Value) > 0)
                                readerID_In_Com02 = Func.ConvStr(Func.ConvInt(unumReaderID_In_2.Value) + 4);

                            if (Func.ConvInt(unumReaderID_Out_2.Value) > 0)
                                readerID_Out_Com02 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_2.Value) + 4);

                            if (Func.ConvInt(unumReaderID_In_3.Value) > 0)
                                readerID_In_Lan01 = Func.ConvStr(Func.ConvInt(unumReaderID_In_3.Value) + 4);

                            if (Func.ConvInt(unumReaderID_Out_3.Value) > 0)
                                readerID_Out_Lan01 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_3.Value) + 4);

                            if (Func.ConvInt(unumReaderID_In_4.Value) > 0)
                                readerID_In_Lan02 = Func.ConvStr(Func.ConvInt(unumReaderID_In_4.Value) + 4);

                            if (Func.ConvInt(unumReaderID_Out_4.Value) > 0)
                                readerID_Out_Lan02 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_4.Value) + 4);
                        }
                        else
                        {
                            // Every other device type sends the form's reader ID unchanged, so 3
                            // is requested as "3"; values of 0 or less again leave the slot at
                            // "0".
                            if (Func.ConvInt(unumReaderID_In_1.Value) > 0)
                                readerID_In_Com01 = Func.ConvStr(Func.ConvInt(unumReaderID_In_1.Value));

                            if (Func.ConvInt(unumReaderID_Out_1.Value) > 0)
                                readerID_Out_Com01 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_1.Value));

                            if (Func.ConvInt(unumReaderID_In_2.Value) > 0)
                                readerID_In_Com02 = Func.ConvStr(Func.ConvInt(unumReaderID_In_2.Value));

                            if (Func.ConvInt(unumReaderID_Out_2.Value) > 0)
                                readerID_Out_Com02 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_2.Value));

                            if (Func.ConvInt(unumReaderID_In_3.Value) > 0)
                                readerID_In_Lan01 = Func.ConvStr(Func.ConvInt(unumReaderID_In_3.Value));

                            if (Func.ConvInt(unumReaderID_Out_3.Value) > 0)
                                readerID_Out_Lan01 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_3.Value));

                            if (Func.ConvInt(unumReaderID_In_4.Value) > 0)
                                readerID_In_Lan02 = Func.ConvStr(Func.ConvInt(unumReaderID_In_4.Value));

                            if (Func.ConvInt(unumReaderID_Out_4.Value) > 0)
                                readerID_Out_Lan02 = Func.ConvStr(Func.ConvInt(unumReaderID_Out_4.Value));
                        }

                        // For most device types the mode code read from this slot-1 In reader sets
                        // both the In and Out slot-1 mode combos, so this block decides both
                        // sides.
                        if (readerID_In_Com01 != "0")
                        {
                            // RecvOperationMode takes the device type, loop and device IDs plus
                            // the reader string, and the returned PacketResults are scanned by row
                            // name.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_In_Com01);

                            // A response with no packet results leaves every combo for this reader
                            // with its earlier value.
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        // The value goes through ConvInt and back to text, so the
                                        // comparisons below work on integer strings such as "3".
                                        IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));

                                        // C34 and C51 show the raw code on the In combo; their Out
                                        // combo is set from the Out reader's own response in the
                                        // next block.
                                        if (deviceType == "C34" || deviceType == "C51")
                                        {
                                            uCmb_OperationMode_In_1.Value = IDCheck;
                                        }

                                        // These four types pack both sides into one code. For
                                        // In/Out, 2 gives A/A, 3 gives A/B, 4 gives B/A, 5 gives
                                        // B/B and 6 gives C/C. Any other code leaves both combos
                                        // unchanged.
                                        if (deviceType == "C04" || deviceType == "C05" || deviceType == "C15" || deviceType == "C16")
                                        {
                                            if (IDCheck == "2")
                                            {
                                                uCmb_OperationMode_In_1.Value = "A";
                                                uCmb_OperationMode_Out_1.Value = "A";
                                            }

                                            if (IDCheck == "3")
                                            {
                                                uCmb_OperationMode_In_1.Value = "A";
                                                uCmb_OperationMode_Out_1.Value = "B";
                                            }

                                            if (IDCheck == "4") 
                                            {
                                                uCmb_OperationMode_In_1.Value = "B";
                                                uCmb_OperationMode_Out_1.Value = "A";
                                            }

                                            if (IDCheck == "5")
                                            {
                                                uCmb_OperationMode_In_1.Value = "B";
                                                uCmb_OperationMode_Out_1.Value = "B";
                                            }

                                            if (IDCheck == "6")
                                            {
                                                uCmb_OperationMode_In_1.Value = "C";
                                                uCmb_OperationMode_Out_1.Value = "C";
                                            }
                                        }

                                        // C06 and C07 use a different table. 2 gives A/A, 3 gives
                                        // B/A, 4 gives C/A, 5 gives A/B and 6 gives B/B, so a code
                                        // of 4 sets In to C and Out to A.
                                        if (deviceType == "C06" || deviceType == "C07")
                                        {
                                            if (IDCheck == "2")
                                            {
                                                uCmb_OperationMode_In_1.Value = "A";
                                                uCmb_OperationMode_Out_1.Value = "A";
                                            }

                                            if (IDCheck == "3")
                                            {
                                                uCmb_OperationMode_In_1.Value = "B";
                                                uCmb_OperationMode_Out_1.Value = "A";
                                            }

                                            if (IDCheck == "4")
                                            {
                                                uCmb_OperationMode_In_1.Value = "C";
                                                uCmb_OperationMode_Out_1.Value = "A";
                                            }

                                            if (IDCheck == "5")
                                            {
                                                uCmb_OperationMode_In_1.Value = "A";
                                                uCmb_OperationMode_Out_1.Value = "B";
                                            }

                                            if (IDCheck == "6")
                                            {
                                                uCmb_OperationMode_In_1.Value = "B";
                                                uCmb_OperationMode_Out_1.Value = "B";
                                            }
                                        }

                                        // CN1 and CN2 recognise only code 1 (A/A) and code 2
                                        // (B/A); any other code leaves both combos as they were.
                                        if (deviceType == "CN1" || deviceType == "CN2")
                                        {
                                            if (IDCheck == "1")
                                            {
                                                uCmb_OperationMode_In_1.Value = "A";
                                                uCmb_OperationMode_Out_1.Value = "A";
                                            }

                                            if (IDCheck == "2")
                                            {
                                                uCmb_OperationMode_In_1.Value = "B";
                                                uCmb_OperationMode_Out_1.Value = "A";
                                            }
                                        }

                                        // These types put the raw code on the In combo only. The
                                        // Out slot-1 mode combo is not set for them here or in the
                                        // Out reader's block.
                                        if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" 
                                            || deviceType == "C11" || deviceType == "BN2" || deviceType == "BN7" || deviceType == "B30" || deviceType == "B45")
                                        {
                                            uCmb_OperationMode_In_1.Value = IDCheck;
                                        }
                                    }

                                    // The TS row is handled apart from the Mode row and is applied
                                    // for every device type.
                                    if (rowData.Name.Equals("TS"))
                                        uCmb_OperationModeTS_In_1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }

                        // Only C34 and C51 take the Mode row from this reader, because other types
                        // already got their Out slot-1 mode from the In reader above. TS is set
                        // for all types.
                        if (readerID_Out_Com01 != "0")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_Out_Com01);

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));

                                        if (deviceType == "C34" || deviceType == "C51")
                                        {
                                            uCmb_OperationMode_Out_1.Value = IDCheck;
                                        }
                                    }

                                    if (rowData.Name.Equals("TS"))
                                        uCmb_OperationModeTS_Out_1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }

                        // Slots 2 to 4 are read the same way on both sides. The Mode row goes
                        // straight to that slot's combo as integer text, with no per-type mapping,
                        // and TS fills the matching TS combo.
                        if (readerID_In_Com02 != "0")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_In_Com02);

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        uCmb_OperationMode_In_2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (rowData.Name.Equals("Reader"))
                                        IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));

                                    if (rowData.Name.Equals("TS"))
                                        uCmb_OperationModeTS_In_2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }

                        // Slot 2 Out reader, handled like the slot 2 In reader but writing to the
                        // Out combos.
                        if (readerID_Out_Com02 != "0")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_Out_Com02);

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        uCmb_OperationMode_Out_2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (rowData.Name.Equals("Reader"))
                                        IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));

                                    if (rowData.Name.Equals("TS"))
                                        uCmb_OperationModeTS_Out_2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }

                        // Slot 3 In reader (the form's third reader field); same handling as slot
                        // 2.
                        if (readerID_In_Lan01 != "0")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_In_Lan01);

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        uCmb_OperationMode_In_3.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (rowData.Name.Equals("Reader"))
                                        IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));

                                    if (rowData.Name.Equals("TS"))
                                        uCmb_OperationModeTS_In_3.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }

                        // Slot 3 Out reader; same handling, writing to the slot 3 Out combos.
                        if (readerID_Out_Lan01 != "0")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_Out_Lan01);

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        uCmb_OperationMode_Out_3.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (rowData.Name.Equals("Reader"))
                                        IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));

                                    if (rowData.Name.Equals("TS"))
                                        uCmb_OperationModeTS_Out_3.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }

                        // Slot 4 In reader; same handling as the other non-first slots.
                        if (readerID_In_Lan02 != "0")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_In_Lan02);

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        uCmb_OperationMode_In_4.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (rowData.Name.Equals("Reader"))
                                        IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));

                                    if (rowData.Name.Equals("TS"))
                                        uCmb_OperationModeTS_In_4.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }

                        // Slot 4 Out reader, the last reader request; the input-point reads follow
                        // whether or not any reader was queried.
                        if (readerID_Out_Lan02 != "0")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvOperationMode(deviceType, loopID, DeviceID, readerID_Out_Lan02);

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Mode"))
                                    {
                                        uCmb_OperationMode_Out_4.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                    if (rowData.Name.Equals("Reader"))
                                    {
                                            IDCheck = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                    if (rowData.Name.Equals("TS"))
                                    {
                                            uCmb_OperationModeTS_Out_4.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }
                        }

                        //C51만 출입문제어 탭의 영역이 틀려서 따로 분리함.
                        if (deviceType == "C34" || deviceType == "C51")
                        {
                            // C34 and C51 read four input-point addresses in order: "80", "84",
                            // "88" and "92". A later response can overwrite a seconds combo set by
                            // an earlier one. At this first address the Out1 row fills cmbSeconds1
                            // whatever the door type.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "80"); //receive 시, 수신하는 주소값 수정. 10 -> 80
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Out1"))//COM1
                                    {
                                        cmbSeconds1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }

                            // From this address on, the door type in unumDoorType decides which
                            // row fills which seconds combo. Types 2 and 3 take Out1 into
                            // cmbSeconds1, overwriting the value from address 80, and type 4 takes
                            // Out3 into cmbSeconds2. Any door type other than 2, 3 or 4 keeps only
                            // the value from address 80.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "84");     //receive 시, 수신하는 주소값 수정. 4c -> 84
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    // The door type is compared as text, so the field must convert
                                    // to exactly "2", "3" or "4" for any of these rows to apply.
                                    if (Func.ConvStr(unumDoorType.Value) == "2" && rowData.Name.Equals("Out1"))//COM1
                                    {
                                        cmbSeconds1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (Func.ConvStr(unumDoorType.Value) == "3" && rowData.Name.Equals("Out1"))//COM1
                                    {
                                        cmbSeconds1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (Func.ConvStr(unumDoorType.Value) == "4" && rowData.Name.Equals("Out3"))//LAN1
                                    {
                                        cmbSeconds2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }

                            // At this address type 2 fills cmbSeconds2 from Out3, type 3 fills
                            // cmbSeconds2 from Out1, and type 4 fills cmbSeconds3 from EOut1.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "88");//Lan1
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (Func.ConvStr(unumDoorType.Value) == "2" && rowData.Name.Equals("Out3"))//Lan1
                                    {
                                        cmbSeconds2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                    if (Func.ConvStr(unumDoorType.Value) == "3" && rowData.Name.Equals("Out1"))//Lan1
                                    {
                                        cmbSeconds2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                    if (Func.ConvStr(unumDoorType.Value) == "4" && rowData.Name.Equals("EOut1"))//Lan2
                                    {
                                        cmbSeconds3.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }

                            // Type 2 reads Out3 into cmbSeconds2 again, so this address wins over
                            // address 88 when both carry the row. Types 3 and 4 read EOut3 into
                            // cmbSeconds3 and cmbSeconds4. Traced for type 4: address 80 gives
                            // seconds 1, 84 gives seconds 2, 88 gives seconds 3 and 92 gives
                            // seconds 4.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "92");
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (Func.ConvStr(unumDoorType.Value) == "2" && rowData.Name.Equals("Out3"))//Lan2
                                    {
                                        cmbSeconds2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (Func.ConvStr(unumDoorType.Value) == "3" && rowData.Name.Equals("EOut3"))//ELan1
                                    {
                                        cmbSeconds3.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }

                                    if (Func.ConvStr(unumDoorType.Value) == "4" && rowData.Name.Equals("EOut3"))//ELan2
                                    {
                                        cmbSeconds4.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }
                        }

                        // CN3, CN4, CN5, CN6 and C10 read addresses "51" and "58", taking the Out1
                        // row of each into cmbSeconds1 and cmbSeconds2. C11 is not listed here or
                        // in the next group, so its seconds combos are not set.
                        if (deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "CN5" || deviceType == "CN6")
                        {
                            // Only the Out1 row is used from this response; other rows are
                            // ignored.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "51");
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Out1"))//COM1
                                    {
                                        cmbSeconds1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }

                            // Second address for this group, feeding cmbSeconds2 from its Out1
                            // row.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "58");
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Out1"))//Lan2
                                    {
                                        cmbSeconds2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }
                        }

                        // This group reads addresses "36" then "40" and, as above, takes only the
                        // Out1 row of each into cmbSeconds1 and cmbSeconds2.
                        if (deviceType == "C04" || deviceType == "C05" || deviceType == "C15" || deviceType == "C16" || deviceType == "C06" || deviceType == "C07" || deviceType == "CN1" || deviceType == "CN2" || deviceType == "BN2" || deviceType == "BN7"
                            || deviceType == "B30" || deviceType == "B45")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "36");
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Out1"))//COM1
                                    {
                                        cmbSeconds1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }

                            // cmbSeconds2 comes from this second address, so a response without an
                            // Out1 row leaves it unchanged.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "40");

                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Out1"))//LAN1
                                    {
                                        cmbSeconds2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                    }
                                }
                            }
                        }

                        // Time schedules come from address "70" for the listed types and from "46"
                        // for every other type, including C11 and any type not named anywhere
                        // above. In both cases Out1 fills cmbTimeSchedule1 and Out3 fills
                        // cmbTimeSchedule2.
                        if (deviceType == "C34" || deviceType == "C51" || deviceType == "CN3" || deviceType == "CN6" || deviceType == "CN4" || deviceType == "CN5" || deviceType == "C10" || deviceType == "CN5" || deviceType == "CN6")
                        {
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "70");
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Out1"))
                                        cmbTimeSchedule1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));

                                    if (rowData.Name.Equals("Out3"))
                                        cmbTimeSchedule2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }
                        else
                        {
                            // Fallback address for all types not in the list above.
                            resultData = SysVariable.ServerConnectionManager.GetConnection(siteID).RecvInputPointData(deviceType, loopID, DeviceID, "46");
                            if (resultData.ReponsePacket.PacketResults.Count > 0)
                            {
                                pr = resultData.ReponsePacket.PacketResults;

                                foreach (UsClient.IPacketResult rowData in pr)
                                {
                                    if (rowData.Name.Equals("Out1"))
                                        cmbTimeSchedule1.Value = Func.ConvStr(Func.ConvInt(rowData.Value));

                                    if (rowData.Name.Equals("Out3"))
                                        cmbTimeSchedule2.Value = Func.ConvStr(Func.ConvInt(rowData.Value));
                                }
                            }
                        }



                        result = new ActionResult("Info_Rsv_Succeed");
                    }
                    else
                    {
                        // This branch runs when a suspend failed, or when polling must stop but no
                        // site was paused, for example because every site was offline. Nothing is
                        // read, and a NoAction result carrying the failure text is logged.
                        isSucceed = true;

                            result = new ActionResult("NoAction");

                            List<LocalizableStarMessage> msg = new List<LocalizableStarMessage>();
                            // The reason and site name come from the last site that failed to
                            // suspend or was found offline.
                            LocalizableStarMessage lsm = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", pdm.Reason);
                            // The @@Value placeholder in the localized text is filled with the
                            // site name, so the log entry names the site.
                            lsm.AddMessagePiece("@@Value", pdm.SiteName);
                            msg.Add(lsm);

                            // The message list has to be attached before Logger.WriteLog records
                            // the result, or the entry would carry no text.
                            result.CopyLogMessage(msg);
                            result.MenuId = MenuId;
                            result.ActionCode = "Tool_Send";

                            Logger.WriteLog(result);


                            this.Cursor = Cursors.Default;
                    }

                    // Resuming happens before any message box is shown, so paused sites restart
                    // without waiting for the user to close it. On the refused path this resumes
                    // only the sites paused before the failed suspend.
                    foreach (int item in lShortTerm)
                        SysVariable.ServerConnectionManager.GetConnection(item).LoopPollingResume();//Polling 계속진행 

                    if (isSucceed)
                        StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage(Func.GetActionResultString(pdm.Succeed, pdm.Status)));
                }
                else
                {
                    // The target site itself is missing or offline, so nothing is suspended or
                    // read. The receive failure is logged with the site-not-connected reason, and
                    // no message box is shown.
                    iMessage = LogMessageSetting_DISCONN(false, iMessage, "Device", " ", "Reason_SiteNotConnection", "Tool_Receive");
                    result = new ActionResult("Err_Receive_Failed");
                    result.CopyLogMessage(iMessage);
                    result.MenuId = MenuId;

                    Logger.WriteLog(result);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the reads still resumes polling on the sites already
                // suspended, so none is left paused. The failure is then logged and shown.
                foreach (int item in lShortTerm)
                    SysVariable.ServerConnectionManager.GetConnection(item).LoopPollingResume();//Polling 계속진행 

                // Controls filled before the exception keep their new values. The failure is
                // logged with the menu id but no localizable message pieces, and the raw exception
                // text is shown to the user.
                result = new ActionResult("Err_Receive_Failed");
                result.MenuId = MenuId;
                Logger.WriteLog(result);
                StarMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the disconnected branch and after an exception, so
                // the cursor is restored and ReadOnly_Cont is applied whatever the outcome.
                this.Cursor = Cursors.Default;
                ReadOnly_Cont();
            }
        }
    }
}
