/*
 * Exposes one scanned barcode as read-only properties read by key from the native target. The data
 * is available both as raw bytes and as a string, alongside its format and status.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised with the data of a scanned barcode.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class ScannerDataEvent : ScannerDataEventHandle, IScannerDataEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal ScannerDataEvent(NativeSdk.StdBlock16_61* native) : base(native) {}

        internal ScannerDataEvent(ScannerDataEvent orig) : base(orig) {}

        public byte[] DataAsBinary
        {
            // The byte array is cloned on each read, so a caller may change the returned bytes
            // without touching the stored data. When no data is stored, the read yields null
            // rather than an empty array.
            get { return (byte[])Module1.GetValue<byte[]>(Target, "DataAsBinary")?.Clone(); }
        }

        public string DataAsString
        {
            get { return Module1.GetValue<string>(Target, "DataAsString"); }
        }

        public ScannerBarcodeFormatEnum Format
        {
            get { return Module1.GetValue<ScannerBarcodeFormatEnum>(Target, "Format"); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        public string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
