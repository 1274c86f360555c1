using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for StatusType, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalStatusType : IOptionalStatusType
    {
        /// <summary>
        /// Boxed StatusType; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;

        public static implicit operator OptionalStatusType(StatusType value)
        {
            OptionalStatusType result = new OptionalStatusType();
            result.set_value(value);
            return new OptionalStatusType(result);
        }

        /// <summary>
        /// A null nullable produces an empty wrapper.
        /// </summary>
        public static implicit operator OptionalStatusType(StatusType? value)
        {
            OptionalStatusType result = new OptionalStatusType();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalStatusType(result);
        }

        public static implicit operator StatusType?(OptionalStatusType value)
        {
            // An empty wrapper becomes a null nullable.
            return value.has_value() ? (StatusType?) value.get_value() : new StatusType?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalStatusType a, NativeSdk.StatusTypeNative* value)
        {
            a = new OptionalStatusType(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalStatusType(NativeSdk.StatusTypeNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.Enum)v;
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalStatusType(OptionalStatusType orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalStatusType()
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
        public StatusType get_value()
        {
            return (StatusType) value_;
        }

        public void set_value(StatusType value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
