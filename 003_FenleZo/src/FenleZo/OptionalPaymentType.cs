/*
 * Stores an optional PaymentType, empty or set, with the value boxed in a System.Enum field and a
 * separate has_value_ flag. Implicit operators convert to and from PaymentType and
 * Nullable<PaymentType>. The internal op_Implicit rebuilds a wrapper from a native optional block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    #region Optional primitive type
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalPaymentType : IOptionalPaymentType
    {
        public OptionalPaymentType(OptionalPaymentType orig)
        {
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }
        public OptionalPaymentType()
        {
            value_ = null;
            has_value_ = false;
        }

        /// <summary>
        /// Always yields a wrapper that holds the value, even for the enum's default member, so
        /// that member stays distinguishable from an empty wrapper.
        /// </summary>
        public static implicit operator OptionalPaymentType(PaymentType value)
        {
            OptionalPaymentType ret = new OptionalPaymentType();
            ret.set_value(value);
            return ret;
        }
        public static implicit operator OptionalPaymentType(Nullable<PaymentType> value)
        {
            OptionalPaymentType ret = new OptionalPaymentType();
            if (value != null)
            {
                ret.set_value(value.Value);
            }
            return ret;
        }
        public static implicit operator Nullable<PaymentType>(OptionalPaymentType value)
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
        internal static unsafe void op_Implicit(ref OptionalPaymentType a, NativeSdk.NativeOptionalPaymentType* value)
        {
            a = new OptionalPaymentType(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public
        bool has_value()
        {
            return has_value_;
        }

        public
        PaymentType get_value()
        {
            // Unboxes value_. On an empty wrapper value_ is null and the cast throws
            // NullReferenceException, so check has_value() first.
            return (PaymentType)value_;
        }

        public
        void set_value(PaymentType value)
        {
            value_ = value;
            has_value_ = true;
        }

        private System.Enum value_;
        private bool has_value_;
    };
    #endregion
}
