/*
 * Reads the LCD display setting from a controller. Each supported type code picks the LX, MAC or
 * STAR builder on _requestPacket and calls MakeInit with the loop, the device and a device type.
 * It then stages a function setting read whose item code depends on the builder family.
 * ExecutePacket runs the staged request, and its result is wrapped in ResponseData.
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// LCD 표시 설정
        /// </summary>
        public ResponseData RecvLCDDisplay(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // An id outside the short range throws here and falls to the catch, so no request
                // is staged or run.
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);

                // There is no default case, so an unknown or null code does not touch the builders
                // in this call but still proceeds to ExecutePacket.
                switch (controllerTypeCode)
                {
                    // The same setting uses a different item code in each family: LX builders take
                    // "2", MAC builders the two-digit "02", and STAR builders "6". For example,
                    // CN4 reads "2" while C10 reads "02".
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("2");
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateBD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("02");
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GateSD);
                        this._requestPacket.PacketMAC.FunctionSettingRead("02");
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ZONENO);
                        this._requestPacket.PacketLX.FunctionSettingRead("2");
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.MULTI_LX);
                        this._requestPacket.PacketLX.FunctionSettingRead("2");
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DSC);
                        this._requestPacket.PacketLX.FunctionSettingRead("2");
                        break;
                    // STAR codes use item "6" for this setting. The same builder uses "1" in
                    // RecvStandAlone and "7" in RecvOutputTime, so each item code belongs to one
                    // setting within one family.
                    case "C04":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.GATE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("6");
                        break;
                    case "C29":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ASPIRE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("6");
                        break;
                    case "C06":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.SHUTTLE);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("6");
                        break;
                    case "C54":
                        this._requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HYBRID);
                        this._requestPacket.PacketSTAR.FunctionSettingRead("6");
                        break;
                    // BN2 and BN7 also go to the LX builder with item "2", as DL_DC and DLDC320.
                    // In RecvOutputExtension these same codes read item "G" instead.
                    case "BN2":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DL_DC);
                        this._requestPacket.PacketLX.FunctionSettingRead("2");
                        break;
                    case "BN7":
                        this._requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.DLDC320);
                        this._requestPacket.PacketLX.FunctionSettingRead("2");
                        break;
                }

                var packet = ExecutePacket();

                return new ResponseData(packet);
            }
            catch
            {
                // Every exception in the try, whether from the conversion, the builders or
                // ExecutePacket, becomes ResponseData(null).
                return new ResponseData(null);
            }
        }
    }
}
