/*
 * Reads the keypad input mode from a controller, for the two codes that use the ITDC request
 * builder. The request is staged on the shared _requestPacket, then ExecutePacket runs it and the
 * result is wrapped in a ResponseData.
 */
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// 컨트롤러의 입력 키 사용의 모드 설정 값을 조회한다.
        /// </summary>
        public ResponseData RecvKeypadInputMode(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Convert.ToInt16 throws OverflowException for values outside -32768..32767. For
                // example, loopId 40000 throws here, and the catch turns it into
                // ResponseData(null).
                var convertedLoopId = System.Convert.ToInt16(loopId);

                var convertedDeviceId = System.Convert.ToInt16(deviceId);

                // There is no default case, so any other code, including null, reaches
                // ExecutePacket without this call building a request.
                switch (controllerTypeCode)
                {
                    case "C34":
                        this._requestPacket.PacketITDC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ITDC);
                        this._requestPacket.PacketITDC.KeyInputModeRead();
                        break;
                    case "C51":
                        this._requestPacket.PacketITDC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.ITDC_ELEANCE);
                        this._requestPacket.PacketITDC.KeyInputModeRead();
                        break;
                      
                }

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
