/*
 * Wraps a call result as read-only properties read by key from the native target; ScannerManager's
 * StartScanner and StopScanner return it through Module1.TakeStatus.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Result of a manager call, filled by the terminal.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Status : NativeResponse, IStatus
    {
        /// <summary>
        /// Shares the native block it is given through the base class.
        /// </summary>
        internal unsafe Status(NativeSdk.StdBlock16_64* native) : base(native) {}

        internal Status(Status orig) : base(orig) {}

        public unsafe string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public unsafe string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
        }

        public unsafe int StatusCode
        {
            get { return Module1.GetValue<int>(Target, "StatusCode"); }
        }

        public unsafe global::FenleZo.StatusInformation StatusInformation
        {
            // StatusInformation is a field-less struct, so this read gives back a value copy that
            // carries no data.
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
