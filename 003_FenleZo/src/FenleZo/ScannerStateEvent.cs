using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised when the barcode scanner starts or stops.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class ScannerStateEvent : NativeRequest, IScannerStateEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal ScannerStateEvent(NativeSdk.StdBlock16_63* native) : base(native) {}

        internal ScannerStateEvent(ScannerStateEvent orig) : base(orig) {}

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
