/*
 * Reads a controller's keypad input key settings. The controller type code picks one of four
 * builders on _requestPacket (ITDC, LX, MAC or STAR) and a device type, and a keypad-usage read is
 * staged on that builder. ExecutePacket then runs the request and the result is wrapped in
 * ResponseData. The caller's strReader value is passed only to the ITDC, LX and MAC builders,
 * because the STAR read takes no argument. Any exception, including an out-of-range id, yields
 * ResponseData(null).
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// 컨트롤러의 입력 키 설정 값을 조회한다.
        /// </summary>
        public ResponseData RecvKeypadInputUsage(string controllerTypeCode, int loopId, int deviceId, string strReader)
        {
            try
            {
                // Both ids must fit in a short. loopId 32767 converts, but 32768 throws and ends
                // in the catch.
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);
                // Matching is exact and case-sensitive, so "cn4" or " CN4" matches nothing. With
                // no default case, such codes and a null code skip request building but still call
                // ExecutePacket.
                switch (controllerTypeCode)
                {
                    // C34 and C51 share the ITDC builder and differ only in the device type passed
                    // to MakeInit.
                    case "C34":
                        this._requestPacket.PacketITDC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ITDC);
                        this._requestPacket.PacketITDC.KeypadInputUsageRead(strReader);
                        break;
                    case "C51":
                        this._requestPacket.PacketITDC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ITDC_ELEANCE);
                        this._requestPacket.PacketITDC.KeypadInputUsageRead(strReader);
                        break;
                    // The LX codes CN4, CN5, CN3 and CN6 reuse one builder, so only the
                    // enumDeviceType tells them apart. Each of them passes strReader through.
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE_LX);
                        this._requestPacket.PacketLX.KeypadInputUsageRead(strReader);
                        break;
                    // C10 and C11 both go to the MAC builder, as GateBD and GateSD respectively.
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateBD);
                        this._requestPacket.PacketMAC.KeypadInputUsageRead(strReader);
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateSD);
                        this._requestPacket.PacketMAC.KeypadInputUsageRead(strReader);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ZONENO);
                        this._requestPacket.PacketLX.KeypadInputUsageRead(strReader);
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI_LX);
                        this._requestPacket.PacketLX.KeypadInputUsageRead(strReader);
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DSC);
                        this._requestPacket.PacketLX.KeypadInputUsageRead(strReader);
                        break;
                    // From here on every case uses the STAR builder, whose KeypadInputUsageRead
                    // takes no reader argument. strReader is therefore ignored for these codes:
                    // C04 with strReader "2" builds the same request as C04 with any other value.
                    case "C04":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    case "C29":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ASPIRE);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    case "C15":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    case "C37":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.QUARTET);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    case "C06":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.SHUTTLE);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    case "C54":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HYBRID);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    // B45 and B62 are staged exactly like C04, with the GATE device type.
                    // RecvOutputExtension sends these same codes to the FGR builder, so the
                    // mapping from code to builder depends on the read being made.
                    case "B45":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                    case "B62":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE);
                        this._requestPacket.PacketSTAR.KeypadInputUsageRead();
                        break;
                }

                // ExecutePacket takes no arguments, so it can only act on the builder state set in
                // the switch above. Every case keeps the order of MakeInit first, then the read.
                var packet = ExecutePacket();

                return new ResponseData(packet);
            }
            catch
            {
                return new ResponseData(null);
            }
        }
    }
}
