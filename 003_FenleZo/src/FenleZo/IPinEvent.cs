/*
 * Exposes to COM the read-only fields of a PIN event, with the cardholder PIN in an optional type
 * so that it can be absent.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IPinEvent
    {
        OptionalCardholderPin CardholderPin { get; }
        string EventId { get; }
        string Message { get; }
        string SessionId { get; }
        int Status { get; }
        string Type { get; }
    }
}
