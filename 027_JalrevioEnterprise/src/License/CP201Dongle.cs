using CP210x;

namespace Jalrevio.Enterprise.License
{
    /// <summary>
    /// The CP201 licence dongle, a CP210x USB device: present when the driver lists one and it
    /// opens. The status goes to SysEnv.Application.CP201ErrCode, as Rockey4 does with its own.
    /// </summary>
    public class CP201Dongle
    {
        public const string ERR_SUCCESS = "ERR_SUCCESS";

        private static CP201Dongle m_Instance;

        public static CP201Dongle Instance()
        {
            if (m_Instance == null)
            {
                m_Instance = new CP201Dongle();
            }
            return m_Instance;
        }

        public void GetCP210Status()
        {
            uint numDevices = 0;
            uint status = CP210xManufacturing.GetNumDevices(ref numDevices);

            if (status == CP210xManufacturing.CP210x_SUCCESS && numDevices == 0)
            {
                status = CP210xManufacturing.CP210x_DEVICE_NOT_FOUND;
            }
            else if (status == CP210xManufacturing.CP210x_SUCCESS)
            {
                System.IntPtr handle = System.IntPtr.Zero;
                status = CP210xManufacturing.Open(0, ref handle);
                if (status == CP210xManufacturing.CP210x_SUCCESS)
                {
                    CP210xManufacturing.Close(handle);
                }
            }

            SysEnv.Application.CP201ErrCode = (CP201ErrCode)status;
        }

        public string GetCP201Msg()
        {
            switch (SysEnv.Application.CP201ErrCode)
            {
                case CP201ErrCode.CP210x_SUCCESS:
                    return ERR_SUCCESS;
                case CP201ErrCode.CP210x_DEVICE_NOT_FOUND:
                    return CP201ErrCode.CP210x_DEVICE_NOT_FOUND.ToString();
                default:
                    return "ERR_UNKNOWN";
            }
        }
    }
}
