/*
 * COM-visible device management event with an action type, ids, status and the related
 * Transaction. GetValue looks up a string by key, and GenerateTransactionEventResponse builds a
 * TransactionEventResponse.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IDeviceManagementEvent
    {
        TransactionEventResponse GenerateTransactionEventResponse();

        string GetValue(string key);

        DeviceManagementAction ActionType { get; }

        string EventId { get; }

        string InvoiceId { get; }

        string Message { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }
    }
}
