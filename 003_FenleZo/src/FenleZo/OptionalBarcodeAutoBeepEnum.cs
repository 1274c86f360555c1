/*
 * Holds an optional BarcodeAutoBeepEnum for COM callers as a boxed enum plus a presence flag. Each
 * implicit conversion from the enum or its nullable form fills a fresh empty wrapper through
 * set_value and returns a copy made by the copy constructor. The conversion back gives a nullable
 * that is empty whenever the flag is false.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for BarcodeAutoBeepEnum, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalBarcodeAutoBeepEnum : IOptionalBarcodeAutoBeepEnum
    {
        /// <summary>
        /// Boxed BarcodeAutoBeepEnum; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        /// <summary>
        /// Presence flag that has_value and the nullable conversion read; set_value turns it on.
        /// </summary>
        private bool has_value_;

        public static implicit operator OptionalBarcodeAutoBeepEnum(BarcodeAutoBeepEnum value)
        {
            OptionalBarcodeAutoBeepEnum result = new OptionalBarcodeAutoBeepEnum();
            result.set_value(value);
            return new OptionalBarcodeAutoBeepEnum(result);
        }

        public static implicit operator OptionalBarcodeAutoBeepEnum(BarcodeAutoBeepEnum? value)
        {
            OptionalBarcodeAutoBeepEnum result = new OptionalBarcodeAutoBeepEnum();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalBarcodeAutoBeepEnum(result);
        }

        public static implicit operator BarcodeAutoBeepEnum?(OptionalBarcodeAutoBeepEnum value)
        {
            // A null wrapper reference throws NullReferenceException at the has_value call, while
            // an empty wrapper gives a nullable with HasValue false.
            return value.has_value() ? (BarcodeAutoBeepEnum?) value.get_value() : new BarcodeAutoBeepEnum?();
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalBarcodeAutoBeepEnum(OptionalBarcodeAutoBeepEnum orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalBarcodeAutoBeepEnum()
        {
            value_ = null;
            has_value_ = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public BarcodeAutoBeepEnum get_value()
        {
            // Unboxing a null value_ throws NullReferenceException, so callers must check
            // has_value before calling this on a possibly empty wrapper.
            return (BarcodeAutoBeepEnum) value_;
        }

        public void set_value(BarcodeAutoBeepEnum value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
