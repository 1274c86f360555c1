/*
 * Describes a COM-visible print event that exposes receipts keyed by type, plus the shared event
 * fields. GenerateEventResponse returns a CommerceResponse, the type that
 * ITransactionManager.SendEventResponse accepts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IPrintEvent
    {
        CommerceResponse GenerateEventResponse();

        string EventId { get; }

        string InvoiceId { get; }

        string Message { get; }

        ReceiptTypeToReceiptMap Receipts { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }
    }
}
