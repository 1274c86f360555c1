using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for AuthorizationMethod, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalAuthorizationMethod : IOptionalAuthorizationMethod
    {
        /// <summary>
        /// Boxed AuthorizationMethod; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;

        public static implicit operator OptionalAuthorizationMethod(AuthorizationMethod value)
        {
            OptionalAuthorizationMethod result = new OptionalAuthorizationMethod();
            result.set_value(value);
            return new OptionalAuthorizationMethod(result);
        }

        /// <summary>
        /// A null nullable produces an empty wrapper.
        /// </summary>
        public static implicit operator OptionalAuthorizationMethod(AuthorizationMethod? value)
        {
            OptionalAuthorizationMethod result = new OptionalAuthorizationMethod();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalAuthorizationMethod(result);
        }

        public static implicit operator AuthorizationMethod?(OptionalAuthorizationMethod value)
        {
            // An empty wrapper becomes a null nullable.
            return value.has_value() ? (AuthorizationMethod?) value.get_value() : new AuthorizationMethod?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalAuthorizationMethod a, NativeSdk.AuthorizationMethodNative* value)
        {
            a = new OptionalAuthorizationMethod(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalAuthorizationMethod(NativeSdk.AuthorizationMethodNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            value_ = (System.Enum)v;
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalAuthorizationMethod(OptionalAuthorizationMethod orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalAuthorizationMethod()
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
        public AuthorizationMethod get_value()
        {
            return (AuthorizationMethod) value_;
        }

        public void set_value(AuthorizationMethod value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
