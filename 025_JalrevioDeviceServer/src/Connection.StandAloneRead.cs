/*
 * Reads whether a controller is in stand-alone mode. The type code selects the LX, MAC or STAR
 * builder on _requestPacket and a device type. After MakeInit, a function setting read is staged
 * with item "1" for LX and STAR or "01" for MAC, and ExecutePacket runs it. The result, or null
 * after any exception, is returned in a ResponseData.
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// 제어기 단독 모드 유무 조회한다.
        /// </summary>
        public ResponseData RecvStandAlone(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Both ids are narrowed to short, so loopId 70000 throws OverflowException and the
                // method returns ResponseData(null).
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);

                // Codes must match exactly and case-sensitively, and there is no default case.
                // Unmatched or null codes therefore skip staging and still reach ExecutePacket.
                switch (controllerTypeCode)
                {
                    // LX builders take the single-digit item "1" for this setting.
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("1");
                        break;
                    // The MAC builder is given the two-digit form "01" for the same setting, as in
                    // every MAC read in this class.
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateBD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("01");
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateSD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("01");
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ZONENO);
                        this._requestPacket.PacketLX.FunctionSettingRead("1");
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("1");
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DSC);
                        this._requestPacket.PacketLX.FunctionSettingRead("1");
                        break;
                    // STAR builders also use "1" here, unlike RecvLCDDisplay and RecvOutputTime,
                    // where the STAR and LX items differ.
                    case "C04":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                    case "C29":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ASPIRE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                    case "C15":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                    case "C37":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.QUARTET);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                    case "C06":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.SHUTTLE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                    case "C54":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HYBRID);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                    // CN1 repeats the SHUTTLE setup of C06, so the two codes produce identical
                    // requests.
                    case "CN1":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.SHUTTLE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                    // CN2 maps to STAR10V, as it does in RecvOutputTime.
                    case "CN2":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.STAR10V);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("1");
                        break;
                }

                // ExecutePacket has no parameters to carry the loop, device or item, so it runs
                // whatever request the matched case staged.
                var packet = ExecutePacket();

                return new ResponseData(packet);
            }
            catch
            {
                // Exceptions are neither rethrown nor logged here, so callers see only
                // ResponseData(null).
                return new ResponseData(null);
            }
        }
    }
}
