/*
 * Keeps an optional BarcodeTriggerModeEnum as a boxed enum beside a presence flag, exposed to COM
 * through its interface. Converting from the enum or from its nullable form builds an empty
 * wrapper, sets it when a value is present, and returns a copy made by the copy constructor.
 * Converting back yields the enum when the flag is set and an empty nullable otherwise.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for BarcodeTriggerModeEnum, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalBarcodeTriggerModeEnum : IOptionalBarcodeTriggerModeEnum
    {
        /// <summary>
        /// Boxed BarcodeTriggerModeEnum; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;

        public static implicit operator OptionalBarcodeTriggerModeEnum(BarcodeTriggerModeEnum value)
        {
            OptionalBarcodeTriggerModeEnum result = new OptionalBarcodeTriggerModeEnum();
            result.set_value(value);
            // The copy constructor unboxes the enum and boxes it again, so the returned wrapper
            // does not share its box with the discarded temporary.
            return new OptionalBarcodeTriggerModeEnum(result);
        }

        public static implicit operator OptionalBarcodeTriggerModeEnum(BarcodeTriggerModeEnum? value)
        {
            OptionalBarcodeTriggerModeEnum result = new OptionalBarcodeTriggerModeEnum();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalBarcodeTriggerModeEnum(result);
        }

        public static implicit operator BarcodeTriggerModeEnum?(OptionalBarcodeTriggerModeEnum value)
        {
            return value.has_value() ? (BarcodeTriggerModeEnum?) value.get_value() : new BarcodeTriggerModeEnum?();
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalBarcodeTriggerModeEnum(OptionalBarcodeTriggerModeEnum orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalBarcodeTriggerModeEnum()
        {
            value_ = null;
            has_value_ = false;
        }

        /// <summary>
        /// Marshals the flag to native and COM callers as a single byte (U1) instead of the default
        /// boolean layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public BarcodeTriggerModeEnum get_value()
        {
            return (BarcodeTriggerModeEnum) value_;
        }

        public void set_value(BarcodeTriggerModeEnum value)
        {
            // Assigning the enum to the field boxes it; a second call replaces the earlier value.
            value_ = value;
            has_value_ = true;
        }
    }
}
