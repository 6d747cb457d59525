/*
 * Queries the Wiegand output setting for the LX and MAC controller codes. The LX builder reads
 * item "9" and the MAC builder reads "09", after which ExecutePacket runs the staged request and
 * its result is wrapped in ResponseData.
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// 제어기의 Wiegand 출력 사용의 유무 설정 값을 조회한다.
        /// </summary>
        public ResponseData RecvWiegandOutput(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // An id outside the short range throws and leads to ResponseData(null).
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);

                // Unlike RecvTwoMenFlagLX, this switch has no default case, so an unsupported code
                // such as C04 still reaches ExecutePacket without this call staging anything.
                switch (controllerTypeCode)
                {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("9");
                        break;
                    // MAC items are two-digit, so C10 and C11 use "09" where the LX codes use "9".
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateBD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("09");
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateSD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("09");
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ZONENO);
                        this._requestPacket.PacketLX.FunctionSettingRead("9");
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("9");
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DSC);
                        this._requestPacket.PacketLX.FunctionSettingRead("9");
                        break;
                }

                // ExecutePacket takes no arguments, so it depends on what the matched case left in
                // _requestPacket.
                var packet = ExecutePacket();

                return new ResponseData(packet);
            }
            catch
            {
                // Every exception in the try ends here as ResponseData(null).
                return new ResponseData(null);
            }
        }
    }
}
