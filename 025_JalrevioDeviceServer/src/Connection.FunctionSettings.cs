/*
 * Builds and sends function-setting requests for controllers, one public method per setting. Each
 * method narrows the loop and device ids to short, then matches the controller type code to a
 * packet family on the shared _requestPacket (LX, MAC, ITDC, FGR, STAR or EL). It calls MakeInit
 * with the channel, device and a device-type value, then one write call with a setting selector
 * and the status. ExecutePacket then sends what the builders hold, and its result is wrapped in a
 * ResponseData; any exception on the way becomes ResponseData(null). A selector character only has
 * meaning together with its family, so the same setting can use different selectors in different
 * families.
 */
using System;
using UsClient;
using System.Xml.Serialization;
using System.Security.Policy;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {


        /* 
* Description  : 2Men Flag 설정
* Parameter    : 제어기 유형, CHANNEL, DEVICE, 상태값
* Return       : 0:실패, 1:성공, 2:미지원기기, -1:이상발생
* LastUpdate   : 2013-02-20
*/
        public ResponseData SetTwoMenFlagLX(string controllerTypeCode, int loopId, int deviceId, string strStatus)
        {
            // The whole request sits in one try block, so a failed id conversion, a builder
            // exception and a failure inside ExecutePacket all end in the same ResponseData(null)
            // result instead of reaching the caller.
            try
            {
                // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767. For
                // example, loopId 40000 fails here, the switch and ExecutePacket never run, and
                // the catch returns ResponseData(null).
                short CHANNEL_ID = Convert.ToInt16(loopId);
                // There is no range check beyond the short limits: deviceId -1 converts to -1 and
                // is passed to MakeInit as it is.
                short DEVICE_ID = Convert.ToInt16(deviceId);

                // A string switch compares ordinally and case-sensitively, so "cn3" matches no
                // case, and a null code goes to the default case without throwing. LX codes CN3 to
                // CN6 write selector "5", while MAC codes C10 and C11 write selector "3" for this
                // same flag.
                switch (controllerTypeCode)
                {
                    case "CN3":
                        {
                            // Every case calls MakeInit before the write, binding the builder to
                            // the channel, device and device type. CN3, CN4, CN5 and CN6 differ
                            // only in the device-type value passed here.
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLApply);
                            _requestPacket.PacketLX.FunctionSettingWrite("5", strStatus);
                            break;
                        }
                    case "CN4":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLOne);
                            _requestPacket.PacketLX.FunctionSettingWrite("5", strStatus);
                            break;
                        }
                    case "CN5":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMini);
                            _requestPacket.PacketLX.FunctionSettingWrite("5", strStatus);
                            break;
                        }
                    case "CN6":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMiniLane);
                            _requestPacket.PacketLX.FunctionSettingWrite("5", strStatus);
                            break;
                        }
                    case "C10":
                        {
                            // C10 and C11 fill PacketMAC rather than PacketLX. In this family "3"
                            // selects the two-men flag, while in SetOutputTime the LX family uses
                            // "3" for a different setting, so selectors cannot be moved between
                            // families.
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric4R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("3", strStatus);
                            break;
                        }
                    case "C11":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric1R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("3", strStatus);
                            break;
                        }
                    // Codes not listed above make no MakeInit or write call in this method before
                    // ExecutePacket runs.
                    default:
                        {
                            break;
                        }
                }

                // ExecutePacket takes no arguments, so it works only from the state that the
                // chosen case left in _requestPacket. The family, device type and selector must
                // all be set before this call.
                var ret = ExecutePacket();

                // The raw result goes into ResponseData unchanged; this method does not inspect
                // it.
                return new ResponseData(ret);
            }
            catch
            {
                // The exception object is not kept, so callers get the same ResponseData(null)
                // whatever kind of failure happened.
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Sets the same two-men flag as SetTwoMenFlagLX, but for the ITDC family, which uses
        /// ArmDisarmInputTwoMenWrite instead of FunctionSettingWrite. Only C34 and C51 are handled,
        /// and the call pattern and failure handling match the other methods.
        /// </summary>
        public ResponseData SetTwoMenFlagiTDC(string controllerTypeCode, int loopId, int deviceId, string strStatus)
        {
            try
            {
                // As in every method here, an out-of-range loopId or deviceId throws during
                // conversion and ends in the catch below.
                short CHANNEL_ID = Convert.ToInt16(loopId);
                short DEVICE_ID = Convert.ToInt16(deviceId);

                // Both codes use PacketITDC with selector "2" and differ only in the device type
                // given to MakeInit. LX and MAC codes such as CN3 or C10 are not handled here.
                switch (controllerTypeCode)
                {
                    case "C34":
                        {
                            _requestPacket.PacketITDC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsiTDCLite);
                            _requestPacket.PacketITDC.ArmDisarmInputTwoMenWrite("2", strStatus);
                            break;
                        }
                    case "C51":
                        {
                            _requestPacket.PacketITDC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsSnb);
                            _requestPacket.PacketITDC.ArmDisarmInputTwoMenWrite("2", strStatus);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // ExecutePacket sends whatever PacketITDC now holds, and any exception it raises
                // becomes ResponseData(null) through the catch.
                var ret = ExecutePacket();

                return new ResponseData(ret);
            }
            catch
            {
                // Failure result; it does not depend on which step threw.
                return new ResponseData(null);
            }
        }

        /* 
                * Description  : 출력 확장 설정
                * Parameter    : Typecode, 보드 ID, 기기 ID, 상태값
                * Return       : 0:실패, 1:성공, 2:미지원기기, -1:이상발생,
                *               -101:CRC발생, -105:체크섬 발생, -106: 인증실패,
                *               -201: EthernetByte light 응답데이터 인식불가,
                *               -202: EthernetByte full 응답데이터 인식불가,
                *               -203: Serial light 응답데이터 인식불가,
                *               -204: Serial full 응답데이터 인식불가,
                * LastUpdate   : 2013-02-21
                */
        public ResponseData SetOutputExtension(string controllerTypeCode, int loopId, int deviceId, string strStatus)
        {
            // The same try-and-wrap pattern as the two-men methods: conversion, build and execute
            // share one failure path.
            try
            {
                short CHANNEL_ID = Convert.ToInt16(loopId);
                short DEVICE_ID = Convert.ToInt16(deviceId);


                // FGR codes B30, B97, B45 and B62 write selector "B", while the LX codes BN2 and
                // BN7 write selector "G" for this setting. A new code must be paired with both its
                // family's builder and that family's selector.
                switch (controllerTypeCode)
                {
                    case "B30":
                        {
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyWeb);
                            _requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
                            break;
                        }
                    case "B97":
                        {
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyi);
                            _requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
                            break;
                        }
                    case "B45":
                        {
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyReader);
                            _requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
                            break;
                        }
                    case "B62":
                        {
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyiR);
                            _requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
                            break;
                        }
                    case "BN2":
                        {
                            // BN2 and BN7 use PacketLX, the builder the CN codes use in other
                            // methods, with their own device-type values. This LX selector "G" is
                            // different from the FGR "B" above.
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebCLFinger);
                            _requestPacket.PacketLX.FunctionSettingWrite("G", strStatus);
                            break;
                        }
                    case "BN7":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebCLFingeriR);
                            _requestPacket.PacketLX.FunctionSettingWrite("G", strStatus);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // The result reflects only the request built in the case above; no further check
                // is done here.
                var ret = ExecutePacket();

                return new ResponseData(ret);
            }
            catch
            {
                // Failure result for any exception in this method.
                return new ResponseData(null);
            }
        }



        /* 
        * Description  : standalone 설정
        * Parameter    : Typecode, 보드 ID, 기기 ID, 상태값
        * Return       : 0:실패, 1:성공, 2:미지원기기, -1:이상발생,
        *               -101:CRC발생, -105:체크섬 발생, -106: 인증실패,
        *               -201: EthernetByte light 응답데이터 인식불가,
        *               -202: EthernetByte full 응답데이터 인식불가,
        *               -203: Serial light 응답데이터 인식불가,
        *               -204: Serial full 응답데이터 인식불가,
        * LastUpdate   : 2013-01-09
        */
        public ResponseData SetStandAlone(string controllerTypeCode, int loopId, int deviceId, string strStatus)
        {
            // Same structure as the other setters: any exception from the conversions, the builder
            // calls or ExecutePacket ends in ResponseData(null).
            try
            {
                short CHANNEL_ID = Convert.ToInt16(loopId);
                short DEVICE_ID = Convert.ToInt16(deviceId);


                // This switch covers three families: eight STAR codes, four LX codes and two MAC
                // codes. All of them write selector "1", which makes this the only setting in the
                // file whose selector is the same in all three families.
                switch (controllerTypeCode)
                {
                    case "C04":
                        {
                            // The STAR cases call a two-argument FunctionSettingWrite, the same
                            // shape as the LX and MAC cases below; only the builder and device
                            // type differ.
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWeb);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "C29":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMagicInner);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "C15":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMic);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "C37":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMagicix);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "C06":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDc);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "C54":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDci);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    // CN1 is initialised with emStarWebDc, the same device type as C06, so the two
                    // codes make identical builder calls for the same ids and status.
                    case "CN1":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDc);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "CN2":
                        {
                            // CN2 stays on PacketSTAR with its own device type, while CN3 onward
                            // move to PacketLX, so the CN prefix alone does not decide the family.
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebOsdpReader);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "CN3":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLApply);
                            _requestPacket.PacketLX.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "CN4":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLOne);
                            _requestPacket.PacketLX.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "CN5":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMini);
                            _requestPacket.PacketLX.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "CN6":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMiniLane);
                            _requestPacket.PacketLX.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "C10":
                        {
                            // C10 and C11 use the MAC builder with the same selector "1" as the
                            // STAR and LX cases.
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric4R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    case "C11":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric1R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("1", strStatus);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // The standalone result is passed through as returned by ExecutePacket.
                var ret = ExecutePacket();

                return new ResponseData(ret);
            }
            catch
            {
                // Failure result for any exception in this method.
                return new ResponseData(null);
            }
        }


        /* 
        * Description  : LCD 표시 설정
        * Parameter    : Typecode, 보드 ID, 기기 ID, 상태값
        * Return       : 0:실패, 1:성공, 2:미지원기기, -1:이상발생,
        *               -101:CRC발생, -105:체크섬 발생, -106: 인증실패,
        *               -201: EthernetByte light 응답데이터 인식불가,
        *               -202: EthernetByte full 응답데이터 인식불가,
        *               -203: Serial light 응답데이터 인식불가,
        *               -204: Serial full 응답데이터 인식불가,
        * LastUpdate   : 2013-01-09
        */
        public ResponseData SetLCDDisplay(string controllerTypeCode, int loopId, int deviceId, string strStatus)
        {
            // Same failure handling as the other setters in this class.
            try
            {
                short CHANNEL_ID = Convert.ToInt16(loopId);
                short DEVICE_ID = Convert.ToInt16(deviceId);

                // The selector depends on the family: LX (CN3 to CN6) and MAC (C10, C11) use "2",
                // while STAR (C04, C29, C06, C54) and FGR (B45, B62) use "6". C15, C37, CN1 and
                // CN2 are accepted by SetStandAlone and SetOutputTime but have no case here.
                switch (controllerTypeCode)
                {
                    case "CN3":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLApply);
                            _requestPacket.PacketLX.FunctionSettingWrite("2", strStatus);
                            break;
                        }
                    case "CN4":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLOne);
                            _requestPacket.PacketLX.FunctionSettingWrite("2", strStatus);
                            break;
                        }
                    case "CN5":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMini);
                            _requestPacket.PacketLX.FunctionSettingWrite("2", strStatus);
                            break;
                        }
                    case "CN6":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMiniLane);
                            _requestPacket.PacketLX.FunctionSettingWrite("2", strStatus);
                            break;
                        }
                    case "C10":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric4R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("2", strStatus);
                            break;
                        }
                    case "C11":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric1R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("2", strStatus);
                            break;
                        }
                    // For STAR, "6" selects this setting, while the neighbouring methods use "1"
                    // for standalone and "7" for output time on the same builder.
                    case "C04":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWeb);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("6", strStatus);
                            break;
                        }
                    case "C29":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMagicInner);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("6", strStatus);
                            break;
                        }
                    case "C06":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDc);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("6", strStatus);
                            break;
                        }
                    case "C54":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDci);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("6", strStatus);
                            break;
                        }
                    // Of the FGR codes, only B45 and B62 are listed here; B30 and B97, which
                    // SetOutputExtension accepts, reach the default case.
                    case "B45":
                        {
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyReader);
                            _requestPacket.PacketFGR.FunctionSettingWrite("6", strStatus);
                            break;
                        }
                    case "B62":
                        {
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyiR);
                            _requestPacket.PacketFGR.FunctionSettingWrite("6", strStatus);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // ExecutePacket sends the LCD setting built by the matched case.
                var ret = ExecutePacket();

                return new ResponseData(ret);
            }
            catch
            {
                // Failure result for any exception in this method.
                return new ResponseData(null);
            }
        }

        /* 
        * Description  : 키패드 입력 사용 설정
        * Parameter    : Typecode, 보드 ID, 기기 ID, 리더, 상태값
        * Return       : 0:실패, 1:성공, 2:미지원기기, -1:이상발생,
        *               -101:CRC발생, -105:체크섬 발생, -106: 인증실패,
        *               -201: EthernetByte light 응답데이터 인식불가,
        *               -202: EthernetByte full 응답데이터 인식불가,
        *               -203: Serial light 응답데이터 인식불가,
        *               -204: Serial full 응답데이터 인식불가,
        * LastUpdate   : 2013-01-09
        */
        public ResponseData SetKeypadInputUsage(string controllerTypeCode, int loopId, int deviceId, string strReader, string strStatus)
        {
            // The extra strReader argument does not change the failure handling: every exception
            // still ends in ResponseData(null).
            try
            {
                short CHANNEL_ID = Convert.ToInt16(loopId);
                short DEVICE_ID = Convert.ToInt16(deviceId);
                // ITDC, EL, LX and MAC builders take both strReader and strStatus. The STAR and
                // FGR writes take only strStatus, so strReader has no effect for C04, C29, C15,
                // C37, C06, C54, B45 and B62.
                switch (controllerTypeCode)
                {
                    case "C34":
                        {
                            _requestPacket.PacketITDC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsiTDCLite);
                            _requestPacket.PacketITDC.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "C51":
                        {
                            _requestPacket.PacketITDC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsSnb);
                            _requestPacket.PacketITDC.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "C33":
                        {
                            // C33 is the only code in this file that uses PacketEL, and only this
                            // method handles it.
                            _requestPacket.PacketEL.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebELEC);
                            _requestPacket.PacketEL.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "CN4":
                        {
                            // The LX and MAC cases below are not grouped by code, but each still
                            // pairs its code with the matching builder and device type.
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLOne);
                            _requestPacket.PacketLX.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "C10":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric4R);
                            _requestPacket.PacketMAC.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "C11":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric1R);
                            _requestPacket.PacketMAC.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "CN5":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMini);
                            _requestPacket.PacketLX.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "CN3":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLApply);
                            _requestPacket.PacketLX.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "CN6":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMiniLane);
                            _requestPacket.PacketLX.KeypadInputUsageWrite(strReader, strStatus);
                            break;
                        }
                    case "C04":
                        {
                            // From here on the STAR cases drop strReader and pass only the status.
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWeb);
                            _requestPacket.PacketSTAR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    case "C29":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMagicInner);
                            _requestPacket.PacketSTAR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    case "C15":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMic);
                            _requestPacket.PacketSTAR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    case "C37":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMagicix);
                            _requestPacket.PacketSTAR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    case "C06":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDc);
                            _requestPacket.PacketSTAR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    case "C54":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDci);
                            _requestPacket.PacketSTAR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    case "B45":
                        {
                            // FGR cases also take only the status; B30 and B97 have no case in
                            // this method.
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyReader);
                            _requestPacket.PacketFGR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    case "B62":
                        {
                            _requestPacket.PacketFGR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebfyiR);
                            _requestPacket.PacketFGR.KeypadInputUsageWrite(strStatus);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }


                // ExecutePacket sends the keypad-usage request from whichever builder the case
                // filled.
                var ret = ExecutePacket();

                return new ResponseData(ret);
            }
            catch
            {
                // Failure result for any exception in this method.
                return new ResponseData(null);
            }
        }


        /*
        * Description  : 키입력 모드 설정
        * Parameter    : 제어기유형, 보드ID, 포트ID, 종류N-요청, A-승인, C-취소, 코드[읽은표준길이로 표시:FCC + CODE]
        * Return       : 0:실패, 1:성공, 2:미지원기기, 
        * LastUpdate   : 2013-02-20
        */
        public ResponseData SetKeypadInputMode(string controllerTypeCode, int loopId, int deviceId, string strFlag, string strFCCCode)
        {
            try
            {
                short CHANNEL_ID = Convert.ToInt16(loopId);
                short DEVICE_ID = Convert.ToInt16(deviceId);
                // Only the ITDC codes C34 and C51 are handled. strFlag and strFCCCode go to
                // KeyInputModeWrite unchanged, with no length or value check in this method.
                switch (controllerTypeCode)
                {
                    case "C34":
                        {
                            _requestPacket.PacketITDC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsiTDCLite);
                            _requestPacket.PacketITDC.KeyInputModeWrite(strFlag, strFCCCode);
                            break;
                        }
                    case "C51":
                        {
                            _requestPacket.PacketITDC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsSnb);
                            _requestPacket.PacketITDC.KeyInputModeWrite(strFlag, strFCCCode);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }


                // ExecutePacket sends the key-input-mode request.
                var ret = ExecutePacket();

                return new ResponseData(ret);
            }
            catch
            {
                // Failure result for any exception in this method.
                return new ResponseData(null);
            }
        }
        
         /* 
        * Description  : 출력시간 설정
        * Parameter    : Typecode, 보드 ID, 기기 ID, 상태값
        * Return       : 0:실패, 1:성공, 2:미지원기기, -1:이상발생,
        *               -101:CRC발생, -105:체크섬 발생, -106: 인증실패,
        *               -201: EthernetByte light 응답데이터 인식불가,
        *               -202: EthernetByte full 응답데이터 인식불가,
        *               -203: Serial light 응답데이터 인식불가,
        *               -204: Serial full 응답데이터 인식불가,
        * LastUpdate   : 2013-01-09
        */
        public ResponseData SetOutputTime(string controllerTypeCode, int loopId, int deviceId, string strStatus)
        {
            // Same conversion, build, execute and catch sequence as the other setters.
            try
            {
                short CHANNEL_ID = Convert.ToInt16(loopId);
                short DEVICE_ID = Convert.ToInt16(deviceId);


                // Each family has its own selector: LX uses "3", MAC uses "E" and STAR uses "7".
                // The codes accepted are exactly those SetStandAlone accepts, so any code valid
                // there is valid here.
                switch (controllerTypeCode)
                {
                    case "CN3":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLApply);
                            _requestPacket.PacketLX.FunctionSettingWrite("3", strStatus);
                            break;
                        }
                    case "CN4":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsCLOne);
                            _requestPacket.PacketLX.FunctionSettingWrite("3", strStatus);
                            break;
                        }
                    case "CN5":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMini);
                            _requestPacket.PacketLX.FunctionSettingWrite("3", strStatus);
                            break;
                        }
                    case "CN6":
                        {
                            _requestPacket.PacketLX.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsMiniLane);
                            _requestPacket.PacketLX.FunctionSettingWrite("3", strStatus);
                            break;
                        }
                    // MAC uses "E" here, whereas "3" in the MAC family is the two-men flag in
                    // SetTwoMenFlagLX. Copying a selector from another family therefore writes a
                    // different setting.
                    case "C10":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric4R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("E", strStatus);
                            break;
                        }
                    case "C11":
                        {
                            _requestPacket.PacketMAC.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebsBiometric1R);
                            _requestPacket.PacketMAC.FunctionSettingWrite("E", strStatus);
                            break;
                        }
                    case "C04":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWeb);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    case "C29":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMagicInner);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    case "C15":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMic);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    case "C37":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebMagicix);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    case "C06":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDc);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    case "C54":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDci);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    // As in SetStandAlone, CN1 uses the same STAR builder and device type as C06.
                    case "CN1":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebDc);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    case "CN2":
                        {
                            _requestPacket.PacketSTAR.MakeInit(CHANNEL_ID, DEVICE_ID, enumDeviceType.emStarWebOsdpReader);
                            _requestPacket.PacketSTAR.FunctionSettingWrite("7", strStatus);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // ExecutePacket sends the output-time request built above.
                var ret = ExecutePacket();

                // The result goes into ResponseData as it is.
                return new ResponseData(ret);
            }
            catch
            {
                // Failure result for any exception in this method.
                return new ResponseData(null);
            }
        }        
    }
}
