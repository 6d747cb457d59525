/*
 * Read-only event data: time, site, loop, device and status, plus equipment for device events.
 */
namespace Jalrevio.Device.Server
{
    using System;

    public interface IDeviceEventArgs : IEventArgs
    {
        int Equipment { get; }
    }

    public interface IEventArgs
    {
        DateTime Time { get; }

        int Site { get; }

        int Loop { get; }

        int Device { get; }

        string Status { get; }
    }
}
