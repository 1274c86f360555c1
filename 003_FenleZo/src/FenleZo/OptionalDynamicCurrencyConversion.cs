/*
 * A nullable holder for a DynamicCurrencyConversion struct. The value is boxed in a ValueType
 * field, and a flag marks whether it is set. Implicit operators convert both ways with the struct
 * and its nullable form, and a static helper rebuilds the wrapper from a native value. The boxed
 * struct is copied on each get, but its CustomerApproved wrapper is a reference shared by all
 * copies.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalDynamicCurrencyConversion : IOptionalDynamicCurrencyConversion
    {
        public OptionalDynamicCurrencyConversion()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalDynamicCurrencyConversion(OptionalDynamicCurrencyConversion orig)
        {
            // The value is copied only when the source has one; otherwise value_ stays null.
            if (orig.has_value())
            {
                var optionalDynamicCurrencyConversionValue = orig.get_value();
                value_ = optionalDynamicCurrencyConversionValue;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public DynamicCurrencyConversion get_value()
        {
            // Unboxing gives the caller a copy of the struct; when no value is set this throws
            // NullReferenceException.
            return (DynamicCurrencyConversion)value_;
        }

        public static implicit operator OptionalDynamicCurrencyConversion(DynamicCurrencyConversion value)
        {
            var optionalType = new OptionalDynamicCurrencyConversion();
            optionalType.set_value(value);
            // Goes through the copy constructor, so the returned wrapper is separate from the
            // temporary.
            return new OptionalDynamicCurrencyConversion(optionalType);
        }

        public static implicit operator OptionalDynamicCurrencyConversion(DynamicCurrencyConversion? value)
        {
            var optionalType = new OptionalDynamicCurrencyConversion();
            // Only a non-null argument is stored; null gives an empty wrapper.
            if (value != null)
                optionalType.set_value((DynamicCurrencyConversion)value);
            return new OptionalDynamicCurrencyConversion(optionalType);
        }

        public static implicit operator DynamicCurrencyConversion?(OptionalDynamicCurrencyConversion value)
        {
            // The argument must not be null, since has_value() is called on it directly.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalDynamicCurrencyConversion a, DynamicCurrencyConversionNative* value)
        {
            // Points the caller's variable at a new wrapper built from the native value.
            a = new OptionalDynamicCurrencyConversion(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
