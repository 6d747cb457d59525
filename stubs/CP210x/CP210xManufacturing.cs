// Stand-in for the CP210x USB bridge driver through which the CP201 licence dongle is found (the
// program's Jalrevio.Enterprise.License.CP201Dongle, not in the tree yet, reads it; its status codes are
// Jalrevio.Enterprise.License.CP201ErrCode in 027). No dongle is ever attached here: the driver lists no
// device and opening one answers CP210x_DEVICE_NOT_FOUND, so the caller records "no key". Nothing here
// can make the licence check pass.
using System;

namespace CP210x
{
    public static class CP210xManufacturing
    {
        // Driver status codes (as CP201ErrCode).
        public const uint CP210x_SUCCESS = 0x00;
        public const uint CP210x_INVALID_HANDLE = 0x01;
        public const uint CP210x_DEVICE_NOT_FOUND = 0xFF;

        /// <summary>Counts the attached CP210x devices: none here.</summary>
        public static uint GetNumDevices(ref uint numDevices)
        {
            numDevices = 0;
            return CP210x_SUCCESS;
        }

        /// <summary>Opens device number deviceNum (0-based) of the list; there is none to open.</summary>
        public static uint Open(uint deviceNum, ref IntPtr handle)
        {
            handle = IntPtr.Zero;
            return CP210x_DEVICE_NOT_FOUND;
        }

        /// <summary>Closes a handle from Open; Open never hands one out, so every handle is invalid.</summary>
        public static uint Close(IntPtr handle)
        {
            return CP210x_INVALID_HANDLE;
        }
    }
}
