/*
 * Gives AlternativePaymentMethod an optional form for COM callers: value_ holds the struct boxed
 * as a ValueType, and has_value_ records whether that box is meaningful. Conversions from the
 * plain struct produce a set holder, conversions from a nullable produce an empty one when
 * HasValue is false, and conversion back yields a nullable. Native data arrives through the
 * internal op_Implicit, which replaces the referenced variable with a new holder.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for AlternativePaymentMethod, which is a struct.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalAlternativePaymentMethod : IOptionalAlternativePaymentMethod
    {
        private ValueType value_;
        private bool has_value_;

        public static implicit operator OptionalAlternativePaymentMethod(AlternativePaymentMethod value)
        {
            OptionalAlternativePaymentMethod alternativePaymentMethod = new OptionalAlternativePaymentMethod();
            alternativePaymentMethod.set_value(value);
            return new OptionalAlternativePaymentMethod(alternativePaymentMethod);
        }

        public static implicit operator OptionalAlternativePaymentMethod(AlternativePaymentMethod? value)
        {
            OptionalAlternativePaymentMethod alternativePaymentMethod = new OptionalAlternativePaymentMethod();
            // A nullable with no value skips set_value, so the returned holder reports has_value
            // false.
            if (value.HasValue)
            {
                alternativePaymentMethod.set_value(value.Value);
            }
            return new OptionalAlternativePaymentMethod(alternativePaymentMethod);
        }

        public static implicit operator AlternativePaymentMethod?(OptionalAlternativePaymentMethod value)
        {
            return value.has_value() ? (AlternativePaymentMethod?) value.get_value() : new AlternativePaymentMethod?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalAlternativePaymentMethod a, NativeSdk.NativeOptionalAlternativePaymentMethod* value)
        {
            // Assigns through the ref parameter, so the holder the caller's variable referred to
            // before is replaced, not updated.
            a = new OptionalAlternativePaymentMethod(value);
        }

        public OptionalAlternativePaymentMethod(OptionalAlternativePaymentMethod orig)
        {
            // orig must not be null, since has_value is called on it before anything else.
            if (orig.has_value())
            {
                AlternativePaymentMethod alternativePaymentMethod = orig.get_value();
                value_ = (ValueType) alternativePaymentMethod;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public AlternativePaymentMethod get_value()
        {
            return (AlternativePaymentMethod) value_;
        }

        public OptionalAlternativePaymentMethod()
        {
            // A new holder starts empty; value_ is null until set_value is called.
            this.value_ = (ValueType) null;
            this.has_value_ = false;
        }
    }
}
