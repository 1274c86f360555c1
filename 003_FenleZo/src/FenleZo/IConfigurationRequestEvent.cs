/*
 * COM-visible configuration request event with read-only ids, status and type, which builds its
 * reply through GenerateConfigurationEventResponse.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IConfigurationRequestEvent
    {
        ConfigurationEventResponse GenerateConfigurationEventResponse();

        string EventId { get; }

        string Message { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        string Type { get; }
    }
}
