using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// This is used only in a store and forward scenario; in a network down situation.
    /// It is a way to "retro fit" the host with the results of a financial transaction not
    /// authorized directly by the host.
    /// </summary>
    [ComVisible(true)]
    public interface INotificationEvent
    {
        /// <summary>
        /// Builds the response used to acknowledge this notification.
        /// </summary>
        TransactionEventResponse GenerateTransactionEventResponse();

        string EventId { get; }

        /// <summary>
        /// Passes internal data through unchanged.
        /// </summary>
        string InternalData { get; }

        string InvoiceId { get; }

        string Message { get; }

        NotificationType NotificationType { get; }

        /// <summary>
        /// Store-and-forward data for the transaction this notification reports.
        /// </summary>
        SafData SafData { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }
    }
}
