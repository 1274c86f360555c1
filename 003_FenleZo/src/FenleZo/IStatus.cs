/*
 * Exposes a read-only status result: a numeric StatusCode with message, type, session id and
 * StatusInformation.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IStatus
    {
        string Message { get; }

        string SessionId { get; }

        int StatusCode { get; }

        StatusInformation StatusInformation { get; }

        string Type { get; }
    }
}
