/*
 * Exposes one reconciliation entry as read-only properties, each fetched from the native target by
 * key through Module1 on every get. Optional values come back as empty wrappers when the key holds
 * null.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// One entry of a ReconciliationsListEvent.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class Reconciliation : NativeBuffer, IReconciliation
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal Reconciliation(NativeSdk.StdBlock16_53* native) : base(native) {}

        /// <summary>
        /// Builds a second wrapper over the same native object as orig, through the base class.
        /// </summary>
        internal Reconciliation(Reconciliation orig) : base(orig) {}

        public OptionalInt32 AcquirerId
        {
            get
            {
                // The value is read as object so that an absent entry shows as null. A present one
                // must be a boxed int, because the unboxing cast below throws InvalidCastException
                // for any other boxed type, even a long.
                var stored = Module1.GetValue<object>(Target, "AcquirerId");
                var result = new OptionalInt32();
                if (stored != null)
                    result.set_value((int)stored);
                return result;
            }
        }

        public string Id
        {
            get { return Module1.GetValue<string>(Target, "Id"); }
        }

        public Optionalbool IsSettled
        {
            get
            {
                // Same pattern as AcquirerId: null leaves the Optionalbool empty, and anything
                // else must unbox to bool.
                var stored = Module1.GetValue<object>(Target, "IsSettled");
                var result = new Optionalbool();
                if (stored != null)
                    result.set_value((bool)stored);
                return result;
            }
        }

        public string Timestamp
        {
            get { return Module1.GetValue<string>(Target, "Timestamp"); }
        }
    }
}
