/*
 * Exposes SafData values read by key from the native target: two arrays returned as copies, a
 * Payment wrapped from its native object, and an upload state that may be absent.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SafData : SafDataHandle, ISafData
    {
        internal unsafe SafData(NativeSdk.StdBlock16_59* native) : base(native) {}

        internal SafData(SafData orig) : base(orig) {}

        public unsafe SafTotals[] CurrentSafTotals
        {
            // Clone gives the caller its own array, so replacing elements does not alter the
            // stored one. When no array is stored, the read yields null.
            get { return (SafTotals[])Module1.GetValue<SafTotals[]>(Target, "CurrentSafTotals")?.Clone(); }
        }

        public unsafe global::FenleZo.Payment Payment
        {
            // Uses the same block type and conversion as StoredValueCardEvent.Payment.
            get { return Module1.GetObject<NativeSdk.StdBlock16_42, global::FenleZo.Payment>(Target, "Payment", &Module1.ToManagedPayment); }
        }

        public unsafe global::FenleZo.PendingReversalTotals[] PendingReversalTotals
        {
            get { return (global::FenleZo.PendingReversalTotals[])Module1.GetValue<global::FenleZo.PendingReversalTotals[]>(Target, "PendingReversalTotals")?.Clone(); }
        }

        public unsafe OptionalSafUploadState SafUploadState
        {
            get
            {
                return Module1.GetValue<global::FenleZo.SafUploadState?>(Target, "SafUploadState");
            }
        }
    }
}
