using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for StatusInformation, which is a struct.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalStatusInformation : IOptionalStatusInformation
    {
        /// <summary>
        /// Boxed StatusInformation; it is null whenever has_value_ is false.
        /// </summary>
        private System.ValueType value_;
        private bool has_value_;

        public static implicit operator OptionalStatusInformation(StatusInformation value)
        {
            OptionalStatusInformation result = new OptionalStatusInformation();
            result.set_value(value);
            return new OptionalStatusInformation(result);
        }

        /// <summary>
        /// A null nullable produces an empty wrapper.
        /// </summary>
        public static implicit operator OptionalStatusInformation(StatusInformation? value)
        {
            OptionalStatusInformation result = new OptionalStatusInformation();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalStatusInformation(result);
        }

        public static implicit operator StatusInformation?(OptionalStatusInformation value)
        {
            // An empty wrapper becomes a null nullable.
            return value.has_value() ? (StatusInformation?) value.get_value() : new StatusInformation?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalStatusInformation a, NativeSdk.StatusInformationNative* value)
        {
            a = new OptionalStatusInformation(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalStatusInformation(NativeSdk.StatusInformationNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.ValueType)v;
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalStatusInformation(OptionalStatusInformation orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalStatusInformation()
        {
            value_ = null;
            has_value_ = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        /// <summary>
        /// Throws if called while empty; check has_value first.
        /// </summary>
        public StatusInformation get_value()
        {
            return (StatusInformation) value_;
        }

        public void set_value(StatusInformation value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
