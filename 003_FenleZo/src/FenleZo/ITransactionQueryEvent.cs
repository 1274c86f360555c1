/*
 * Describes the COM-visible event that answers a transaction query. It exposes the
 * TransactionQuery, a Payments array and the shared event fields, and FoundPayments returns a
 * one-byte bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ITransactionQueryEvent
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool FoundPayments();

        TransactionEventResponse GenerateTransactionEventResponse();

        string EventId { get; }

        string InvoiceId { get; }

        string Message { get; }

        Payment[] Payments { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        TransactionQuery TransactionQuery { get; }

        string Type { get; }
    }
}
