/*
 * COM-visible host authorization event carrying host payment context, payment data, sales data and
 * transaction, each in an Optional wrapper, plus read-only ids, status, message and type.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IHostAuthorizationEvent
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
