/*
 * COM-visible response to a configuration event, with settable device id, message and status plus
 * read-only status information.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IConfigurationEventResponse
    {
        string DeviceId { get; set; }

        string Message { get; set; }

        int Status { get; set; }

        StatusInformation StatusInformation { get; }
    }
}
