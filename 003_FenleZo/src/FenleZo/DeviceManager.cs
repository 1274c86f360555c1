/*
 * Declares the COM-visible contracts for a scanner. IScannerManager starts and stops it, and two
 * read-only event shapes carry either scanned data, as both bytes and text, or a state change.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IScannerManager
    {
        /// <summary>
        /// config is typed System.ValueType, so any boxed struct is accepted by this signature.
        /// </summary>
        Status StartScanner(System.ValueType config);

        Status StopScanner();
    }

    [ComVisible(true)]
    public interface IScannerDataEvent
    {
        byte[] DataAsBinary { get; }

        string DataAsString { get; }

        ScannerBarcodeFormatEnum Format { get; }

        string Message { get; }

        int Status { get; }

        string Type { get; }
    }

    [ComVisible(true)]
    public interface IScannerStateEvent
    {
        string Message { get; }

        int Status { get; }

        string Type { get; }
    }
}
