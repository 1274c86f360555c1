/*
 * Carries an optional PaymentOperation for the interop layer; it stays empty until set_value
 * stores a boxed value and sets has_value_. The implicit operators turn a PaymentOperation or
 * Nullable<PaymentOperation> into a wrapper, and a wrapper back into Nullable<PaymentOperation>.
 * The internal op_Implicit rebuilds a wrapper from a native optional block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    #region Optional primitive type
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalPaymentOperation : IOptionalPaymentOperation
    {
        public OptionalPaymentOperation(OptionalPaymentOperation orig)
        {
            // The value is copied only when orig holds one, so value_ stays null for an empty
            // orig. orig itself must not be null.
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }
        public OptionalPaymentOperation()
        {
            value_ = null;
            has_value_ = false;
        }

        public static implicit operator OptionalPaymentOperation(PaymentOperation value)
        {
            OptionalPaymentOperation ret = new OptionalPaymentOperation();
            ret.set_value(value);
            return ret;
        }
        public static implicit operator OptionalPaymentOperation(Nullable<PaymentOperation> value)
        {
            OptionalPaymentOperation ret = new OptionalPaymentOperation();
            if (value != null)
            {
                ret.set_value(value.Value);
            }
            return ret;
        }
        public static implicit operator Nullable<PaymentOperation>(OptionalPaymentOperation value)
        {
            if (value.has_value())
            {
                return value.get_value();
            }
            else
            {
                return null;
            }
        }

        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        internal static unsafe void op_Implicit(ref OptionalPaymentOperation a, NativeSdk.NativeOptionalPaymentOperation* value)
        {
            a = new OptionalPaymentOperation(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public
        bool has_value()
        {
            return has_value_;
        }

        public
        PaymentOperation get_value()
        {
            // Valid only after has_value() returns true, because unboxing a null value_ throws
            // NullReferenceException.
            return (PaymentOperation)value_;
        }

        public
        void set_value(PaymentOperation value)
        {
            // Each call overwrites any earlier boxed value and leaves has_value_ true.
            value_ = value;
            has_value_ = true;
        }

        private System.Enum value_;
        private bool has_value_;
    };
    #endregion
}
