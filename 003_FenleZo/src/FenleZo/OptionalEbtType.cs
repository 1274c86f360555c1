using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for EbtType, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalEbtType : IOptionalEbtType
    {
        /// <summary>
        /// Boxed EbtType; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;

        public static implicit operator OptionalEbtType(EbtType value)
        {
            OptionalEbtType result = new OptionalEbtType();
            result.set_value(value);
            return new OptionalEbtType(result);
        }

        /// <summary>
        /// A null nullable produces an empty wrapper.
        /// </summary>
        public static implicit operator OptionalEbtType(EbtType? value)
        {
            OptionalEbtType result = new OptionalEbtType();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalEbtType(result);
        }

        public static implicit operator EbtType?(OptionalEbtType value)
        {
            // An empty wrapper becomes a null nullable.
            return value.has_value() ? (EbtType?) value.get_value() : new EbtType?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalEbtType a, NativeSdk.NativeEbtType* value)
        {
            a = new OptionalEbtType(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalEbtType(NativeSdk.NativeEbtType* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.Enum)v;
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalEbtType(OptionalEbtType orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalEbtType()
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
        public EbtType get_value()
        {
            return (EbtType) value_;
        }

        public void set_value(EbtType value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
