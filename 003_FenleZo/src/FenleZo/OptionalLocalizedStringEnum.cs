/*
 * Holds a LocalizedStringEnum that may be absent. has_value_ says whether a value is present, and
 * value_ keeps it boxed as Enum. Implicit operators convert between the wrapper, the plain enum
 * and its nullable form, and each conversion into the wrapper returns a fresh copy of a filled
 * temporary. A null nullable gives an empty wrapper, and an empty wrapper converts back to null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalLocalizedStringEnum : IOptionalLocalizedStringEnum
    {
        /// <summary>
        /// The value goes into a temporary, and the copy constructor copies it into the result, so
        /// the result always has a value.
        /// </summary>
        static public implicit operator OptionalLocalizedStringEnum(LocalizedStringEnum value)
        {
            OptionalLocalizedStringEnum windows_value = new OptionalLocalizedStringEnum();
            windows_value.set_value(value);
            return new OptionalLocalizedStringEnum(windows_value);
        }

        /// <summary>
        /// For example, passing null skips set_value, and the result has has_value() false.
        /// </summary>
        static public implicit operator OptionalLocalizedStringEnum(LocalizedStringEnum? value)
        {
            OptionalLocalizedStringEnum windows_value = new OptionalLocalizedStringEnum();
            if (value != null)
            {
                windows_value.set_value(value.Value);
            }
            return new OptionalLocalizedStringEnum(windows_value);
        }

        /// <summary>
        /// Returns null for an empty wrapper instead of unboxing a null value_. The wrapper
        /// argument itself must be non-null.
        /// </summary>
        static public implicit operator LocalizedStringEnum?(OptionalLocalizedStringEnum value)
        {
            if (value.has_value())
            {
                return value.get_value();
            }
            LocalizedStringEnum? nullable;
            nullable = default(LocalizedStringEnum?);
            return nullable;
        }

        public OptionalLocalizedStringEnum()
        {
            value_ = null;
            has_value_ = false;
        }

        /// <summary>
        /// has_value_ is copied even when value_ is not, so an empty original yields an empty copy
        /// with value_ null.
        /// </summary>
        public OptionalLocalizedStringEnum(OptionalLocalizedStringEnum orig)
        {
            if (orig.has_value())
            {
                value_ = (Enum) orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        /// <summary>
        /// Unboxes value_. This throws on an empty wrapper, where value_ is null.
        /// </summary>
        public LocalizedStringEnum get_value()
        {
            return (LocalizedStringEnum)value_;
        }

        /// <summary>
        /// Sets the value and marks it present in one step. There is no method here that clears a
        /// value again.
        /// </summary>
        public void set_value(LocalizedStringEnum value)
        {
            value_ = (Enum) value;
            has_value_ = true;
        }

        /// <summary>
        /// Replaces a with a new wrapper built from the native value.
        /// </summary>
        [SpecialName]
        internal unsafe static void op_Implicit(ref OptionalLocalizedStringEnum a, NativeLocalizedStringEnum* value)
        {
            a = new OptionalLocalizedStringEnum(value);
        }

        private Enum value_;
        private bool has_value_;
    }
}
