/*
 * Declares the COM-visible response to a commerce event: read-only event id, session id and type,
 * a settable status and message, and SetFailed and SetSuccessful to mark the outcome.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Response from sdk to the event.
    /// </summary>
    [ComVisible(true)]
    public interface ICommerceResponse
    {
        void SetFailed();

        void SetSuccessful();

        string EventId { get; }

        string Message { get; set; }

        string SessionId { get; }

        int Status { get; set; }

        StatusInformation StatusInformation { get; }
            
        string Type { get; }
    }
}
