/*
 * Builds and sends one request packet to an access-control controller at a given loop and device
 * address. Each public method maps a controller type code to one of the packet builders on the
 * shared request-packet object (ITDC, STAR, LX, MAC, FGR or EL) and calls MakeInit on it with the
 * loop, device and a product id. It then has the same builder compose one command, runs
 * ExecutePacket and wraps the result in a ResponseData. That order is fixed in every path:
 * MakeInit, then the command call, then ExecutePacket. Inside the try blocks, an unknown code, a
 * loop or device number outside the Int16 range, and any exception while building or executing all
 * come back as a ResponseData built from null. The card registration methods throw instead when
 * IsConnect is false.
 */
using System;
using Jalrevio.Functions;
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// Reads controller information from the device at loopId/deviceId. The type code chooses
        /// both the packet builder and the product id passed to MakeInit. For example, "C15" goes
        /// to PacketSTAR with CNM3_PRODUCT_ID and "C33" goes to PacketEL with CNSW1_PRODUCT_ID.
        /// Codes are matched exactly and case-sensitively, so "c15" or a null code falls to the
        /// default and returns ResponseData(null) before anything is executed.
        /// </summary>
        public ResponseData ControllerInfoRead(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Convert.ToInt16 throws OverflowException for values outside -32768..32767. A
                // deviceId of 40000, for instance, never reaches a builder: the catch below turns
                // it into ResponseData(null).
                short loop   = Convert.ToInt16(loopId);
                short device = Convert.ToInt16(deviceId);

                switch (controllerTypeCode)
                {
                    // The ITDC builder serves only C34 and C51 in this method. The same two codes
                    // are the only ones RegisterCardToiTDC accepts.
                    case "C34":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.CN2_PRODUCT_ID);
                        // Every branch sets Timeouts to 1000 after MakeInit and before
                        // ControllerInfomationRead. A new case added here should keep that same
                        // three-step order on its own builder.
                        _requestPacket.PacketITDC.Timeouts = 1000;
                        _requestPacket.PacketITDC.ControllerInfomationRead();
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.CN1N_PRODUCT_ID);
                        _requestPacket.PacketITDC.Timeouts = 1000;
                        _requestPacket.PacketITDC.ControllerInfomationRead();
                        break;
                    // C04, C29, C06, C54, C15, C37, CN1 and CN2 all use the STAR builder and
                    // differ only in the product id passed to MakeInit.
                    case "C04":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CN1_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CNF1_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CN3N_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CNF3_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CNM3_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CNFM3_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CN5_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CN7_PRODUCT_ID);
                        _requestPacket.PacketSTAR.Timeouts = 1000;
                        _requestPacket.PacketSTAR.ControllerInfomationRead();
                        break;
                    // The LX builder handles CN3, CN6, CN4 and, further down, CN5, BN2 and BN7.
                    // The order of the cases has no effect, because each code appears once.
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.CN3A_PRODUCT_ID);
                        _requestPacket.PacketLX.Timeouts = 1000;
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.CN3AP_PRODUCT_ID);
                        _requestPacket.PacketLX.Timeouts = 1000;
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.CN4_PRODUCT_ID);
                        _requestPacket.PacketLX.Timeouts = 1000;
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    // C10 and C11 use the MAC builder. The card registration methods below route
                    // these two codes to PacketMAC as well.
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.C1_PRODUCT_ID);
                        _requestPacket.PacketMAC.Timeouts = 1000;
                        _requestPacket.PacketMAC.ControllerInfomationRead();
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.C2_PRODUCT_ID);
                        _requestPacket.PacketMAC.Timeouts = 1000;
                        _requestPacket.PacketMAC.ControllerInfomationRead();
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.CNM4_PRODUCT_ID);
                        _requestPacket.PacketLX.Timeouts = 1000;
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    // B30, B97, B45 and B62 use the FGR builder, while the related BN2 and BN7
                    // codes below go through PacketLX. FGRInfoRead repeats this same split.
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR301_PRODUCT_ID);
                        _requestPacket.PacketFGR.Timeouts = 1000;
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311_PRODUCT_ID);
                        _requestPacket.PacketFGR.Timeouts = 1000;
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311M_PRODUCT_ID);
                        _requestPacket.PacketFGR.Timeouts = 1000;
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311T_PRODUCT_ID);
                        _requestPacket.PacketFGR.Timeouts = 1000;
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.FGR312_PRODUCT_ID);
                        _requestPacket.PacketLX.Timeouts = 1000;
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.FGR312T_PRODUCT_ID);
                        _requestPacket.PacketLX.Timeouts = 1000;
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    // C33 is the only code in this file that uses the EL builder.
                    case "C33":
                        _requestPacket.PacketEL.MakeInit(loop, device, enumDeviceType.CNSW1_PRODUCT_ID);
                        _requestPacket.PacketEL.Timeouts = 1000;
                        _requestPacket.PacketEL.ControllerInfomationRead();
                        break;
                    // An unrecognised code returns before ExecutePacket, so no packet is sent for
                    // it.
                    default:
                        return new ResponseData(null);
                }

                // This is the only call in the file that passes an argument (DelayTimeMid) to
                // ExecutePacket; every other method calls it without one. Whatever ExecutePacket
                // returns is wrapped unchanged.
                return new ResponseData(ExecutePacket(DelayTimeMid));
            }
            catch
            {
                // The catch takes every exception, including the Int16 overflow above and any
                // failure inside ExecutePacket. A caller therefore sees the same null result for a
                // bad code, a bad address and a failed exchange.
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Reads controller information for the six FGR-family codes only, using the same
        /// code-to-builder mapping as ControllerInfoRead. Unlike that method, it sets no Timeouts
        /// on the builder and calls ExecutePacket without DelayTimeMid. For these codes, those two
        /// points are the only differences between the methods.
        /// </summary>
        public ResponseData FGRInfoRead(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // An out-of-range loopId or deviceId throws here and ends in ResponseData(null)
                // through the catch.
                var loop   = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                switch (controllerTypeCode)
                {

                    // B30, B97, B45 and B62 go through PacketFGR with their matching FGR3xx
                    // product ids.
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR301_PRODUCT_ID);
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311_PRODUCT_ID);
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311M_PRODUCT_ID);
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311T_PRODUCT_ID);
                        _requestPacket.PacketFGR.ControllerInfomationRead();
                        break;
                    // BN2 and BN7 are read through PacketLX, not PacketFGR, just as in
                    // ControllerInfoRead.
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.FGR312_PRODUCT_ID);
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.FGR312T_PRODUCT_ID);
                        _requestPacket.PacketLX.ControllerInfomationRead();
                        break;
                    // Any other code, including the non-FGR codes that ControllerInfoRead accepts,
                    // returns ResponseData(null) without sending.
                    default:
                        return new ResponseData(null);
                }

                // ExecutePacket runs on whichever builder the switch initialised, and its result
                // becomes the response.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Writes one FGR function setting in two stages. The first switch picks and initialises a
        /// builder from the type code and the mode. The second switch composes the write command
        /// for strMode on that builder. The builder switch has to run first, because every command
        /// call in the second switch is made on a builder that the first switch has just passed
        /// through MakeInit.
        /// </summary>
        public ResponseData FGRFunctionSetting(string controllerTypeCode,
                                               int    loopId,
                                               int    deviceId,
                                               string strMode,
                                               string strStatus)
        {
            try
            {
                // The conversions happen before any code check, so an out-of-range address returns
                // null even for a valid code.
                var loop   = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // B30 and B97 reject modes "6", "B" and "K" before any builder is touched. For
                // example, B97 with "B" returns null, while B45 with "B" passes this guard and
                // reaches FunctionSettingWrite("B", strStatus) below.
                if (controllerTypeCode == "B30" || controllerTypeCode == "B97")
                    if (strMode == "6" || strMode == "B" || strMode == "K")
                        return new ResponseData(null);

                // Only B30, B97, B45 and B62 are accepted; BN2, BN7 and all other codes fall to
                // the default and return null.
                switch (controllerTypeCode)
                {
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR301_PRODUCT_ID);
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311_PRODUCT_ID);
                        break;
                    case "B45":
                        // For mode "K", the STAR builder is initialised with the FGR311M product
                        // id, because the keypad command below is issued on PacketSTAR. This keeps
                        // the "K" branch of the next switch paired with a STAR builder that has
                        // been through MakeInit.
                        if (strMode == "K") _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.FGR311M_PRODUCT_ID);
                        else _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311M_PRODUCT_ID);
                        break;
                    case "B62":
                        // This is the same STAR/FGR split as B45, using the FGR311T product id.
                        if (strMode == "K") _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.FGR311T_PRODUCT_ID);
                        else _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311T_PRODUCT_ID);
                        break;
                    default:
                        return new ResponseData(null);
                }

                // The guard and the first switch together ensure that "K" reaches this switch only
                // for B45 and B62. Every other mode is written through PacketFGR.
                switch (strMode)
                {
                    case "F":
                        // "F" sends strStatus as a system change write.
                        _requestPacket.PacketFGR.SystemChangeWrite(strStatus);
                        break;
                    case "R":
                        // "R" sends strStatus as a mode change, with the second argument always
                        // fixed at "00".
                        _requestPacket.PacketFGR.ModeChangeWrite(strStatus, "00");
                        break;
                    case "K":
                        // The keypad input usage write goes through PacketSTAR, the builder that
                        // was initialised above for this mode.
                        _requestPacket.PacketSTAR.KeypadInputUsageWrite(strStatus);
                        break;
                    default:
                        // Any other mode string is passed through as the function code with no
                        // checking here. An empty or unknown mode is therefore handed to
                        // FunctionSettingWrite as it is.
                        _requestPacket.PacketFGR.FunctionSettingWrite(strMode, strStatus);
                        break;
                }

                // The response carries whatever ExecutePacket returns for the composed write. An
                // exception in either switch or in ExecutePacket lands in the catch.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// This is the read counterpart of FGRFunctionSetting. It uses the same guard and the same
        /// two-stage builder dispatch, but takes no status value.
        /// </summary>
        public ResponseData FGRFunctionReading(string controllerTypeCode,
                                               int    loopId,
                                               int    deviceId,
                                               string strMode)
        {
            try
            {
                var loop   = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // As in the setting method, B30 and B97 cannot read modes "6", "B" or "K" and get
                // ResponseData(null).
                if (controllerTypeCode == "B30" || controllerTypeCode == "B97")
                    if (strMode == "6" || strMode == "B" || strMode == "K")
                        return new ResponseData(null);

                // The builder choice must precede the read command, and "K" on B45 or B62 again
                // selects PacketSTAR.
                switch (controllerTypeCode)
                {
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR301_PRODUCT_ID);
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311_PRODUCT_ID);
                        break;
                    case "B45":
                        if (strMode == "K") _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.FGR311M_PRODUCT_ID);
                        else _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311M_PRODUCT_ID);
                        break;
                    case "B62":
                        if (strMode == "K") _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.FGR311T_PRODUCT_ID);
                        else _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR311T_PRODUCT_ID);
                        break;
                    default:
                        return new ResponseData(null);
                }

                // "F" and "R" map to dedicated read commands, and "K" reads keypad usage through
                // PacketSTAR. Any other mode is passed to FunctionSettingRead as the function
                // code.
                switch (strMode)
                {
                    case "F":
                        _requestPacket.PacketFGR.SystemChangeRead();
                        break;
                    case "R":
                        _requestPacket.PacketFGR.ModeChangeRead();
                        break;
                    case "K":
                        _requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    default:
                        _requestPacket.PacketFGR.FunctionSettingRead(strMode);
                        break;
                }

                // The read result is returned wrapped in ResponseData, and failures become null
                // through the catch.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Registers a card on an ITDC controller. The card number, password, four door
        /// time-schedule values, four reader values and the flag are forwarded unchanged, in that
        /// order, to CardIDWrite.
        /// </summary>
        public ResponseData RegisterCardToiTDC(int    loop,
                                               int    device,
                                               string deviceType,
                                               string cardNumber,
                                               string password,
                                               string tsDoor1,
                                               string tsDoor2,
                                               string tsDoor3,
                                               string tsDoor4,
                                               string reader1,
                                               string reader2,
                                               string reader3,
                                               string reader4,
                                               string flag)
        {
            // This check sits outside the try, so an inactive connection surfaces to the caller as
            // an exception rather than as ResponseData(null), unlike every failure below.
            if (!IsConnect)
                throw new Exception("Connection is inactive");

            try
            {
                var loopId   = Convert.ToInt16(loop);
                var deviceId = Convert.ToInt16(device);

                // Only C34 and C51 are accepted; every other device type returns null without
                // sending.
                switch (deviceType)
                {
                    case "C34":
                        RequestPacket.PacketITDC.MakeInit(loopId, deviceId, enumDeviceType.CN2_PRODUCT_ID);
                        // CardIDWrite composes the registration on the builder that MakeInit has
                        // just set up for this loop and device.
                        RequestPacket.PacketITDC.CardIDWrite(cardNumber, password, tsDoor1, tsDoor2, tsDoor3, tsDoor4, reader1, reader2, reader3, reader4, flag);
                        break;
                    case "C51":
                        RequestPacket.PacketITDC.MakeInit(loopId, deviceId, enumDeviceType.CN1N_PRODUCT_ID);
                        RequestPacket.PacketITDC.CardIDWrite(cardNumber, password, tsDoor1, tsDoor2, tsDoor3, tsDoor4, reader1, reader2, reader3, reader4, flag);
                        break;
                    default:
                        // This default is reached by any code other than the two above, and by a
                        // null deviceType.
                        return new ResponseData(null);
                }

                // ExecutePacket sends the composed card write, and its result is wrapped.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Registers a card on LX-family controllers, or on MAC controllers (C10, C11) using fixed
        /// values for the fields that only the MAC command takes. RegisterCardToMac is the variant
        /// that lets the caller supply the name, fingerprint count, face use and photo image use
        /// for the MAC controllers.
        /// </summary>
        public ResponseData RegisterCardToLX(int    loop,
                                             int    device,
                                             string deviceType,
                                             string idDigit,
                                             string cardNumber,
                                             string password,
                                             string tsDoor1,
                                             string tsDoor2,
                                             string reader,
                                             string mode1,
                                             string mode2,
                                             string level,
                                             string useFinger,
                                             string code)
        {
            // As in the other registration methods, an inactive connection throws before the try
            // and is not converted to a null response.
            if (!IsConnect)
                throw new Exception("Connection is inactive");

            try
            {
                // Int16 overflow on loop or device ends in the catch and yields
                // ResponseData(null).
                var loopId   = Convert.ToInt16(loop);
                var deviceId = Convert.ToInt16(device);

                switch (deviceType)
                {
                    case "CN4":
                        // CN4 forwards every caller value, including useFinger, to the LX
                        // CardIDWrite.
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CN4_PRODUCT_ID);
                        RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, useFinger, code);
                        break;
                    case "C10":
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.C1_PRODUCT_ID);
                        // The MAC CardIDWrite receives level twice, in consecutive positions,
                        // after mode2. From the twelfth position onward it receives fixed literal
                        // strings, so none of those fields can be set through this method.
                        RequestPacket.PacketMAC.CardIDWrite(idDigit,
                                                            cardNumber,
                                                            password,
                                                            tsDoor1,
                                                            tsDoor2,
                                                            mode1,
                                                            mode2,
                                                            level,
                                                            level,
                                                            useFinger,
                                                            code,
                                                            "00000000000000000000000000000000",
                                                            "0",
                                                            "0",
                                                            "0102000000",
                                                            "0",
                                                            "01",
                                                            "20010101",
                                                            "20020101",
                                                            "21001231",
                                                            "1",
                                                            "0",
                                                            "0",
                                                            "0",
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000");
                        break;
                    case "C11":
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.C2_PRODUCT_ID);
                        // C11 builds exactly the same MAC write as C10; the only difference is the
                        // C2 product id given to MakeInit.
                        RequestPacket.PacketMAC.CardIDWrite(idDigit,
                                                            cardNumber,
                                                            password,
                                                            tsDoor1,
                                                            tsDoor2,
                                                            mode1,
                                                            mode2,
                                                            level,
                                                            level,
                                                            useFinger,
                                                            code,
                                                            "00000000000000000000000000000000",
                                                            "0",
                                                            "0",
                                                            "0102000000",
                                                            "0",
                                                            "01",
                                                            "20010101",
                                                            "20020101",
                                                            "21001231",
                                                            "1",
                                                            "0",
                                                            "0",
                                                            "0",
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000");
                        break;
                    case "CN5":
                        // CN5 is handled like CN4 but with the CNM4 product id, and it also
                        // forwards useFinger.
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CNM4_PRODUCT_ID);
                        RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, useFinger, code);
                        break;
                    case "CN3":
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CN3A_PRODUCT_ID);
                        // CN3 and CN6 pass the literal "0" in the useFinger position, so the
                        // caller's useFinger value has no effect for these two codes.
                        RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, "0", code);
                        break;
                    case "CN6":
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CN3AP_PRODUCT_ID);
                        RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, "0", code);
                        break;
                    // BN2 and BN7 are registered through the LX builder, which matches how the
                    // info reads route these codes.
                    case "BN2":
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.FGR312_PRODUCT_ID);
                        RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, useFinger, code);
                        break;
                    case "BN7":
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.FGR312T_PRODUCT_ID);
                        RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, useFinger, code);
                        break;
                    default:
                        // Codes outside the eight listed cases, ITDC codes included, return null
                        // without executing.
                        return new ResponseData(null);
                }

                // The response wraps the ExecutePacket result for whichever card write the switch
                // composed.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// This variant of RegisterCardToLX uses CardIDWriteEx with strName appended as the last
        /// argument. It accepts fewer codes: BN2 and BN7 fall to the default here.
        /// </summary>
        public ResponseData RegisterCardToLXEx(int    loop,
                                               int    device,
                                               string deviceType,
                                               string idDigit,
                                               string cardNumber,
                                               string password,
                                               string tsDoor1,
                                               string tsDoor2,
                                               string reader,
                                               string mode1,
                                               string mode2,
                                               string level,
                                               string useFinger,
                                               string code,
                                               string strName)
        {
            // The connection check is again outside the try, so it throws to the caller.
            if (!IsConnect)
                throw new Exception("Connection is inactive");

            try
            {
                var loopId   = Convert.ToInt16(loop);
                var deviceId = Convert.ToInt16(device);

                switch (deviceType)
                {
                    case "CN4":
                        // CN4 forwards all values plus strName to CardIDWriteEx.
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CN4_PRODUCT_ID);
                        RequestPacket.PacketLX.CardIDWriteEx(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, useFinger, code, strName);
                        break;
                    case "C10":
                        // For C10 and C11 the MAC builder is initialised, but the method returns
                        // ResponseData(null) without composing or executing a card write. A caller
                        // therefore gets a null result for these codes even when the device is
                        // reachable.
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.C1_PRODUCT_ID);
                        return new ResponseData(null);
                    case "C11":
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.C2_PRODUCT_ID);
                        return new ResponseData(null);
                    case "CN5":
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CNM4_PRODUCT_ID);
                        // CN5 follows CN4 with the CNM4 product id.
                        RequestPacket.PacketLX.CardIDWriteEx(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, useFinger, code, strName);
                        break;
                    case "CN3":
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CN3A_PRODUCT_ID);
                        // As in RegisterCardToLX, CN3 and CN6 replace useFinger with "0".
                        RequestPacket.PacketLX.CardIDWriteEx(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, "0", code, strName);
                        break;
                    case "CN6":
                        RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.CN3AP_PRODUCT_ID);
                        RequestPacket.PacketLX.CardIDWriteEx(idDigit, cardNumber, password, tsDoor1, tsDoor2, reader, mode1, mode2, level, "0", code, strName);
                        break;
                    // Any other device type returns a null response before ExecutePacket.
                    default: return new ResponseData(null);
                }

                // Only the CN4, CN5, CN3 and CN6 branches reach this call.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Registers a card on MAC controllers (C10 or C11) with the fields that RegisterCardToLX
        /// fixes: person name, fingerprint count, photo image use and, for C11, face use. It uses
        /// the same 29-argument CardIDWrite layout as RegisterCardToLX's MAC branches.
        /// </summary>
        public ResponseData RegisterCardToMac(int    loop,
                                              int    device,
                                              string deviceType,
                                              string idDigit,
                                              string cardNumber,
                                              string password,
                                              string tsDoor1,
                                              string tsDoor2,
                                              string reader,
                                              string mode1,
                                              string mode2,
                                              string level,
                                              string useFinger,
                                              string code,
                                              string fpCnt,
                                              string useFace,
                                              string photoimageUse,
                                              string psnName)
        {
            // The name is transformed by Func.setNameParameterForMac before the connection check
            // and outside the try. An exception thrown there reaches the caller directly, even
            // when the connection is inactive.
            psnName = Func.setNameParameterForMac(psnName);

            // An inactive connection throws to the caller instead of returning a null response.
            if (!IsConnect)
                throw new Exception("Connection is inactive");

            try
            {
                // An out-of-range loop or device value is caught below and returns
                // ResponseData(null).
                var loopId   = Convert.ToInt16(loop);
                var deviceId = Convert.ToInt16(device);
         
                switch (deviceType)
                {
                    case "C10":
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.C1_PRODUCT_ID);
                        // Compared with RegisterCardToLX, the C10 write differs in three
                        // positions: the processed psnName is twelfth, fpCnt is sixteenth and
                        // photoimageUse is twenty-fourth. Those positions hold literals in the LX
                        // method. Level is again passed twice, and the remaining fields keep the
                        // same fixed literal strings.
                        RequestPacket.PacketMAC.CardIDWrite(idDigit,
                                                            cardNumber,
                                                            password,
                                                            tsDoor1,
                                                            tsDoor2,
                                                            mode1,
                                                            mode2,
                                                            level,
                                                            level,
                                                            useFinger,
                                                            code,
                                                            psnName,
                                                            "0",
                                                            "0",
                                                            "0102000000",
                                                            fpCnt,
                                                            "01",
                                                            "20010101",
                                                            "20020101",
                                                            "21001231",
                                                            "1",
                                                            "0",
                                                            "0",
                                                            photoimageUse,
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000");
                        // The useFace parameter is not used for C10; the thirteenth position stays
                        // the literal "0".
                        break;
                    case "C11":
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.C2_PRODUCT_ID);
                        // C11 builds the same write as C10, except that useFace goes into the
                        // thirteenth position where C10 passes "0".
                        RequestPacket.PacketMAC.CardIDWrite(idDigit,
                                                            cardNumber,
                                                            password,
                                                            tsDoor1,
                                                            tsDoor2,
                                                            mode1,
                                                            mode2,
                                                            level,
                                                            level,
                                                            useFinger,
                                                            code,
                                                            psnName,
                                                            useFace,
                                                            "0",
                                                            "0102000000",
                                                            fpCnt,
                                                            "01",
                                                            "20010101",
                                                            "20020101",
                                                            "21001231",
                                                            "1",
                                                            "0",
                                                            "0",
                                                            photoimageUse,
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000",
                                                            "0000");
                        break;
                    // Any code other than C10 or C11 returns ResponseData(null) without sending.
                    default:
                        return new ResponseData(null);
                }

                // ExecutePacket sends the composed MAC card write, and its result, or null through
                // the catch on any exception, is returned.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }
    }
}
