using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for AuthorizationResult, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalAuthorizationResult : IOptionalAuthorizationResult
    {
        /// <summary>
        /// Boxed AuthorizationResult; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;

        public static implicit operator OptionalAuthorizationResult(AuthorizationResult value)
        {
            OptionalAuthorizationResult result = new OptionalAuthorizationResult();
            result.set_value(value);
            return new OptionalAuthorizationResult(result);
        }

        /// <summary>
        /// A null nullable produces an empty wrapper.
        /// </summary>
        public static implicit operator OptionalAuthorizationResult(AuthorizationResult? value)
        {
            OptionalAuthorizationResult result = new OptionalAuthorizationResult();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalAuthorizationResult(result);
        }

        public static implicit operator AuthorizationResult?(OptionalAuthorizationResult value)
        {
            // An empty wrapper becomes a null nullable.
            return value.has_value() ? (AuthorizationResult?) value.get_value() : new AuthorizationResult?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalAuthorizationResult a, NativeSdk.AuthorizationResultNative* value)
        {
            a = new OptionalAuthorizationResult(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalAuthorizationResult(NativeSdk.AuthorizationResultNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.Enum)v;
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalAuthorizationResult(OptionalAuthorizationResult orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalAuthorizationResult()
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
        public AuthorizationResult get_value()
        {
            return (AuthorizationResult) value_;
        }

        public void set_value(AuthorizationResult value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
