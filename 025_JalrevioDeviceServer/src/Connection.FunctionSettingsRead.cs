/*
 * Builds and sends function-setting read requests for one device on one loop, choosing the packet
 * builder and device type from a three-character controller type code. Every method follows the
 * same path. It converts the loop and device numbers to Int16, picks a case in a switch, and calls
 * MakeInit and then a read call on one builder inside the shared _requestPacket. The result of
 * ExecutePacket is then wrapped in a new ResponseData. The methods differ only in the setting code
 * they pass and in which controller codes they accept. Any exception along the way, from
 * conversion, building or execution, is caught and turned into ResponseData(null).
 */
using System;
using System.Net.Sockets;

using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// Reads the setting sent as "6" on the LX builder and "06" on the MAC builder. CN4, CN5,
        /// CN3 and CN6 go through PacketLX; C10 and C11 go through PacketMAC. Each MAC code in this
        /// file is the LX character with a leading zero, so "6" becomes "06".
        /// </summary>
        public ResponseData RecvDuplicatedEventChecking(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Convert.ToInt16 throws OverflowException for values outside -32768..32767. For
                // example, loopId 40000 fails here, the catch below returns ResponseData(null),
                // and no packet is built or sent.
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                // String switch matching is exact and case-sensitive, so "cn4" or " CN4" match no
                // case, and neither does null. An unlisted code leaves the switch without touching
                // _requestPacket, and ExecutePacket is still called below.
                switch (controllerTypeCode)
                {
                    // CN4 maps to LXN_3F, CN5 to LXN_5F, CN3 to LXN_4F and CN6 to LXN_5S. The
                    // digits in the codes do not follow the type names, so read this table rather
                    // than inferring one from the other.
                    case "CN4":
                        // Each case calls MakeInit first and then the read call on the same
                        // builder. Keep that order when adding a controller.
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        _requestPacket.PacketLX.FunctionSettingRead("6");
                        break;
                    case "C10":
                        // C10 and C11 share the MAC builder and the code "06". Only the device
                        // type given to MakeInit, MAC1000R versus MAC1001R, separates them.
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        _requestPacket.PacketMAC.FunctionSettingRead("06");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("06");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("6");
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_4F);
                        _requestPacket.PacketLX.FunctionSettingRead("6");
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5S);
                        _requestPacket.PacketLX.FunctionSettingRead("6");
                        break;
                }
                // ExecutePacket takes no arguments, so it works from whatever the switch left in
                // the shared _requestPacket. Its result is passed to ResponseData without being
                // inspected here.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Any exception ends here, not only overflow. A caller cannot tell an out-of-range
                // loop number from a failed exchange, since both yield ResponseData(null).
                return new ResponseData(null);
            }
        }
        /// <summary>
        /// Uses the same six controllers, builders and device types as RecvDuplicatedEventChecking,
        /// with setting code "7" for LX and "07" for MAC.
        /// </summary>
        public ResponseData RecvUserNameDisplay(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Both values must fit in Int16; deviceId 32768 overflows here and the method
                // returns ResponseData(null).
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        // LX takes the one-character "7"; the MAC cases below take the
                        // two-character "07" for this same method.
                        _requestPacket.PacketLX.FunctionSettingRead("7");
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        _requestPacket.PacketMAC.FunctionSettingRead("07");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("07");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("7");
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_4F);
                        _requestPacket.PacketLX.FunctionSettingRead("7");
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5S);
                        _requestPacket.PacketLX.FunctionSettingRead("7");
                        break;
                }
                // The request sent is whichever builder the matching case initialised.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Conversion, building and execution failures all collapse into this single null
                // response.
                return new ResponseData(null);
            }
        }
        /// <summary>
        /// Uses the same six-controller table with code "4" for LX and "04" for MAC.
        /// RecvAdaptiveMode also sends "4", but through PacketSTAR and PacketFGR rather than
        /// PacketLX. A code string therefore only identifies a setting together with the builder
        /// that sends it.
        /// </summary>
        public ResponseData RecvTCPIPDisplay(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // An out-of-range loop or device number throws here, before any builder is
                // touched.
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        // The LX builder gets "4" for each of CN4, CN5, CN3 and CN6; only the
                        // device type differs between them.
                        _requestPacket.PacketLX.FunctionSettingRead("4");
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        _requestPacket.PacketMAC.FunctionSettingRead("04");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("04");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("4");
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_4F);
                        _requestPacket.PacketLX.FunctionSettingRead("4");
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5S);
                        _requestPacket.PacketLX.FunctionSettingRead("4");
                        break;
                }
                // The exchange result goes to ResponseData unchanged.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // The null response here also covers an exception thrown by ExecutePacket itself.
                return new ResponseData(null);
            }
        }
        /// <summary>
        /// Uses code "A" for LX and "0A" for MAC over the same six controllers. The LX code is a
        /// letter but still a one-character string, and MAC keeps the two-character form.
        /// </summary>
        public ResponseData RecvOutputTSMode(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        // CN4 sends "A" with LXN_3F, following the LX pattern of the earlier
                        // methods.
                        _requestPacket.PacketLX.FunctionSettingRead("A");
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0A");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0A");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("A");
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_4F);
                        _requestPacket.PacketLX.FunctionSettingRead("A");
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5S);
                        _requestPacket.PacketLX.FunctionSettingRead("A");
                        break;
                }
                // As elsewhere, nothing checks which case ran before executing.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }
        /// <summary>
        /// Uses code "8" for LX and "08" for MAC over the same six controllers as the preceding
        /// methods.
        /// </summary>
        public ResponseData RecvSerialPrinter(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Overflow here skips the switch and goes to the catch.
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        _requestPacket.PacketLX.FunctionSettingRead("8");
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        // MAC again takes the zero-padded form of the LX code, "08" for "8".
                        _requestPacket.PacketMAC.FunctionSettingRead("08");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("08");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("8");
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_4F);
                        _requestPacket.PacketLX.FunctionSettingRead("8");
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5S);
                        _requestPacket.PacketLX.FunctionSettingRead("8");
                        break;
                }
                // The packet built above is executed and its result wrapped.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }
        /// <summary>
        /// This method sends no setting code: DataByteTypeRead takes no argument. It also accepts a
        /// different set of controllers: C29, C54 and C37 through PacketSTAR, and C51 through
        /// PacketITDC. No LX or MAC controller has a case here, so for those codes the switch
        /// builds nothing.
        /// </summary>
        public ResponseData RecvDataTypeType(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    // C29 maps to SC03, C54 to SC03D and C37 to SC06, all on the STAR builder.
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.SC03);
                        _requestPacket.PacketSTAR.DataByteTypeRead();
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.SC03D);
                        _requestPacket.PacketSTAR.DataByteTypeRead();
                        break;
                    case "C51":
                        // C51 is the only case in this file that uses PacketITDC, with device type
                        // ITDC.
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.ITDC);
                        _requestPacket.PacketITDC.DataByteTypeRead();
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.SC06);
                        _requestPacket.PacketSTAR.DataByteTypeRead();
                        break;
                }
                // The call shape matches the other methods even though the read call differs.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Any failure, including an Int16 overflow, returns ResponseData(null).
                return new ResponseData(null);
            }    
        }
        /// <summary>
        /// Covers fourteen controller codes across four builders. STAR and FGR send "3", LX sends
        /// "B" and MAC sends "0B". RecvAdaptiveMode and RecvIdentificationMode use the same
        /// fourteen codes and device types, changing only the setting strings. CN3 and CN6, which
        /// the first five methods accept, have no case here.
        /// </summary>
        public ResponseData RecvFingerTemplateMode(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    // On the STAR builder, C06 maps to CN703D, C54 to SC03D, CN1 to STF1 and CN2
                    // to STF2. C54 with SC03D also appears in RecvDataTypeType.
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CN703D);
                        _requestPacket.PacketSTAR.FunctionSettingRead("3");
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.SC03D);
                        _requestPacket.PacketSTAR.FunctionSettingRead("3");
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STF1);
                        _requestPacket.PacketSTAR.FunctionSettingRead("3");
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STF2);
                        _requestPacket.PacketSTAR.FunctionSettingRead("3");
                        break;
                    // The FGR cases map B30 to BF300, B97 to BF5F, B45 to FGR3000FT and B62 to
                    // BF5S, all sending the same "3" as STAR.
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF300);
                        _requestPacket.PacketFGR.FunctionSettingRead("3");
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF5F);
                        _requestPacket.PacketFGR.FunctionSettingRead("3");
                        break;
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR3000FT);
                        _requestPacket.PacketFGR.FunctionSettingRead("3");
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF5S);
                        _requestPacket.PacketFGR.FunctionSettingRead("3");
                        break;
                    // The LX and MAC controllers use letter codes here, "B" and "0B", instead of
                    // the "3" that STAR and FGR send for the same method.
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        _requestPacket.PacketLX.FunctionSettingRead("B");
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0B");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0B");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("B");
                        break;
                    // BN2 builds exactly the same request as CN4 (LXN_3F with "B"), and BN7 the
                    // same as CN5 (LXN_5F). Two controller codes share one device type.
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        _requestPacket.PacketLX.FunctionSettingRead("B");
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("B");
                        break;
                }
                // The result of whichever builder was initialised is wrapped and returned.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // A null response here may come from the conversion or from the exchange.
                return new ResponseData(null);
            }
        }
        /// <summary>
        /// Uses the same fourteen controllers and device types as RecvFingerTemplateMode, with "4"
        /// for STAR and FGR, "C" for LX and "0C" for MAC.
        /// </summary>
        public ResponseData RecvAdaptiveMode(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Both values must lie in -32768..32767, or the catch returns ResponseData(null).
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CN703D);
                        // STAR sends "4" here, while LX sends "C" for this method and "4" in
                        // RecvTCPIPDisplay.
                        _requestPacket.PacketSTAR.FunctionSettingRead("4");
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.SC03D);
                        _requestPacket.PacketSTAR.FunctionSettingRead("4");
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STF1);
                        _requestPacket.PacketSTAR.FunctionSettingRead("4");
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STF2);
                        _requestPacket.PacketSTAR.FunctionSettingRead("4");
                        break;
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF300);
                        _requestPacket.PacketFGR.FunctionSettingRead("4");
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF5F);
                        _requestPacket.PacketFGR.FunctionSettingRead("4");
                        break;
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR3000FT);
                        _requestPacket.PacketFGR.FunctionSettingRead("4");
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF5S);
                        _requestPacket.PacketFGR.FunctionSettingRead("4");
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        // The LX letter moves from "B" in the previous method to "C" here.
                        _requestPacket.PacketLX.FunctionSettingRead("C");
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0C");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0C");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("C");
                        break;
                    // As in RecvFingerTemplateMode, BN2 and BN7 repeat the CN4 and CN5 requests
                    // exactly.
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        _requestPacket.PacketLX.FunctionSettingRead("C");
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("C");
                        break;
                }
                // The shared _requestPacket is executed as built by the matching case.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // All exceptions map to the same null result.
                return new ResponseData(null);
            }
        }
        /// <summary>
        /// Uses the same fourteen controllers again, with "5" for STAR and FGR, "D" for LX and "0D"
        /// for MAC.
        /// </summary>
        public ResponseData RecvIdentificationMode(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Out-of-range numbers throw here and end in ResponseData(null).
                Int16 loop = Convert.ToInt16(loopId);
                Int16 device = Convert.ToInt16(deviceId);
                switch (controllerTypeCode)
                {
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.CN703D);
                        // Across the three fourteen-controller methods, STAR and FGR step through
                        // "3", "4" and "5".
                        _requestPacket.PacketSTAR.FunctionSettingRead("5");
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.SC03D);
                        _requestPacket.PacketSTAR.FunctionSettingRead("5");
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STF1);
                        _requestPacket.PacketSTAR.FunctionSettingRead("5");
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STF2);
                        _requestPacket.PacketSTAR.FunctionSettingRead("5");
                        break;
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF300);
                        _requestPacket.PacketFGR.FunctionSettingRead("5");
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF5F);
                        _requestPacket.PacketFGR.FunctionSettingRead("5");
                        break;
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.FGR3000FT);
                        _requestPacket.PacketFGR.FunctionSettingRead("5");
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(loop, device, enumDeviceType.BF5S);
                        _requestPacket.PacketFGR.FunctionSettingRead("5");
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        // Across the same three methods, LX steps through "B", "C" and "D", each
                        // padded with a leading zero for MAC.
                        _requestPacket.PacketLX.FunctionSettingRead("D");
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1000R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0D");
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC1001R);
                        _requestPacket.PacketMAC.FunctionSettingRead("0D");
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("D");
                        break;
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_3F);
                        _requestPacket.PacketLX.FunctionSettingRead("D");
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LXN_5F);
                        _requestPacket.PacketLX.FunctionSettingRead("D");
                        break;
                }
                // As in every method here, ExecutePacket runs whether or not a case matched.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Failures of any kind become ResponseData(null).
                return new ResponseData(null);
            }
        }
    }
}
