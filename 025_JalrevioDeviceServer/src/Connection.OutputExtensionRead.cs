/*
 * Reads whether a controller uses extended output. A supported code stages a function setting read
 * on either the FGR builder with item "B" or the LX builder with item "G". ExecutePacket then runs
 * the request and the result is wrapped in ResponseData.
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// 확장 출력을 사용하는지 유무 조회한다.
        /// </summary>
        public ResponseData RecvOutputExtension(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);

                // B45 and B62 map here to FGR device types, while RecvKeypadInputUsage maps the
                // same codes to the STAR builder.
                switch (controllerTypeCode)
                {
                    case "B30":
                        this._requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DT_FGR);
                        this._requestPacket.PacketFGR.FunctionSettingRead("B");
                        break;
                    case "B97":
                        this._requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.FGR110);
                        this._requestPacket.PacketFGR.FunctionSettingRead("B");
                        break;
                    case "B45":
                        this._requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.QV_FGR);
                        this._requestPacket.PacketFGR.FunctionSettingRead("B");
                        break;
                    case "B62":
                        this._requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.FGR320);
                        this._requestPacket.PacketFGR.FunctionSettingRead("B");
                        break;
                    case "BN2":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DL_DC);
                        this._requestPacket.PacketLX.FunctionSettingRead("G");
                        break;
                    case "BN7":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DLDC320);
                        this._requestPacket.PacketLX.FunctionSettingRead("G");
                        break;
                    // Unlike several other reads in this class, an unsupported or null code
                    // returns ResponseData(null) at once, without calling ExecutePacket. The
                    // result is the same as after an exception.
                    default:
                        return new ResponseData(null);
                }

                // This line is reached only after one of the six cases has staged a request.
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
