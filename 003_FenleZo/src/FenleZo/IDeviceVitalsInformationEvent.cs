/*
 * COM-visible event carrying optional device vitals alongside read-only event id, session id,
 * status, message, status information and type.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IDeviceVitalsInformationEvent
    {
        OptionalDeviceVitals DeviceVitals { get; }

        string EventId { get; }

        string Message { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        string Type { get; }
    }
}
