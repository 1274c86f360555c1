using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for Cvv2Result, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalCvv2Result : IOptionalCvv2Result
    {
        /// <summary>
        /// Boxed Cvv2Result; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;

        public static implicit operator OptionalCvv2Result(Cvv2Result value)
        {
            OptionalCvv2Result result = new OptionalCvv2Result();
            result.set_value(value);
            return new OptionalCvv2Result(result);
        }

        /// <summary>
        /// A null nullable produces an empty wrapper.
        /// </summary>
        public static implicit operator OptionalCvv2Result(Cvv2Result? value)
        {
            OptionalCvv2Result result = new OptionalCvv2Result();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalCvv2Result(result);
        }

        public static implicit operator Cvv2Result?(OptionalCvv2Result value)
        {
            // An empty wrapper becomes a null nullable.
            return value.has_value() ? (Cvv2Result?) value.get_value() : new Cvv2Result?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalCvv2Result a, NativeSdk.Cvv2ResultNative* value)
        {
            a = new OptionalCvv2Result(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalCvv2Result(NativeSdk.Cvv2ResultNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.Enum)v;
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalCvv2Result(OptionalCvv2Result orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalCvv2Result()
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
        public Cvv2Result get_value()
        {
            return (Cvv2Result) value_;
        }

        public void set_value(Cvv2Result value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
