/*
 * Exposes to COM the read-only contents of a completed-payment event: identifiers, a status code
 * and message, the payment, transaction, receipt and loyalty data, and one method that builds a
 * TransactionEventResponse.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IPaymentCompletedEvent
    {
        TransactionEventResponse GenerateTransactionEventResponse();
        string EventId { get; }
        string InvoiceId { get; }
        LoyaltyData[] LoyaltyData { get; }
        string Message { get; }
        Payment Payment { get; }
        Receipt Receipt { get; }
        string SessionId { get; }
        int Status { get; }
        StatusInformation StatusInformation { get; }
        Transaction Transaction { get; }
        string Type { get; }
    }
}
