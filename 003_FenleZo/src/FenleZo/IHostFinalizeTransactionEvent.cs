/*
 * COM-visible finalize-transaction event with the same members as the host authorization event:
 * optional host payment context, payment data, sales data and transaction, plus read-only ids,
 * status and message.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IHostFinalizeTransactionEvent
    {
        string EventId { get; }

        OptionalHostPaymentContext HostPaymentContext { get; }

        OptionalHostPaymentData HostPaymentData { get; }

        OptionalHostSalesData HostSalesData { get; }

        OptionalHostTransaction HostTransaction { get; }

        string Message { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        string Type { get; }
    }
}
