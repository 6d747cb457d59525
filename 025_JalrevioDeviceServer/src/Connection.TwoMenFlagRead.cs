/*
 * Reads a flag setting for the six LX and MAC type codes only: item "5" on the LX builder or "05"
 * on the MAC builder. ExecutePacket runs the staged request, and its result, or null on failure,
 * is wrapped in ResponseData.
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// 확장출력 상위 4-Bit 사용 여부를 조회한다.
        /// </summary>
        public ResponseData RecvTwoMenFlagLX(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // An id outside the short range throws here and is caught, which returns
                // ResponseData(null).
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);

                // Although the method name ends in LX, C10 and C11 are served through the MAC
                // builder.
                switch (controllerTypeCode)
                {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("5");
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateBD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("05");
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateSD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("05");
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ZONENO);
                        this._requestPacket.PacketLX.FunctionSettingRead("5");
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("5");
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DSC);
                        this._requestPacket.PacketLX.FunctionSettingRead("5");
                        break;
                    // Any other code, including STAR codes such as C04 and a null code, returns
                    // ResponseData(null) without calling ExecutePacket.
                    default:
                        return new ResponseData(null);
                }

                // This line runs only after one of the six cases has staged a request.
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
