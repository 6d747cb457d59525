/*
 * Reads the output time setting from a controller. A type code picks the LX, MAC or STAR builder
 * on the shared _requestPacket, along with a device type. MakeInit receives the loop, the device
 * and that type, and then a function setting read is staged with an item code specific to the
 * family. ExecutePacket runs the request, and the outcome, or null on any exception, is wrapped in
 * ResponseData.
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// 출력 시간 설정
        /// </summary>
        public ResponseData RecvOutputTime(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // A value outside the short range, such as deviceId -40000, throws
                // OverflowException and ends in the catch.
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);

                // There is no default case, so other codes, or null, build nothing here and still
                // reach ExecutePacket.
                switch (controllerTypeCode)
                {
                    // The LX item for this setting is "3", the MAC item is the two-digit "03", and
                    // the STAR item is "7".
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("3");
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateBD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("03");
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateSD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("03");
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ZONENO);
                        this._requestPacket.PacketLX.FunctionSettingRead("3");
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("3");
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DSC);
                        this._requestPacket.PacketLX.FunctionSettingRead("3");
                        break;
                    case "C04":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                    case "C29":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ASPIRE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                    // C15 and C37 are STAR codes for MULTI and QUARTET. RecvLCDDisplay does not
                    // handle them, but this read does.
                    case "C15":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                    case "C37":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.QUARTET);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                    case "C06":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.SHUTTLE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                    case "C54":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HYBRID);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                    // CN1 is staged with the SHUTTLE device type, the same as C06, so both codes
                    // build the same request.
                    case "CN1":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.SHUTTLE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                    // CN2 is the only code in this switch that uses STAR10V.
                    case "CN2":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.STAR10V);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("7");
                        break;
                }

                // ExecutePacket takes no arguments, so its request can only come from state held
                // by this Connection, which the matched case has just set.
                var packet = ExecutePacket();

                return new ResponseData(packet);
            }
            catch
            {
                // Any exception inside the try, from the conversion through ExecutePacket, yields
                // ResponseData(null).
                return new ResponseData(null);
            }
        }
    }
}
