/*
 * Wraps an optional AccountType for COM, keeping the enum boxed in value_ alongside a flag that
 * records whether a value is present. Implicit conversions turn an AccountType or an AccountType?
 * into an instance and turn an instance back into an AccountType?. The incoming conversions build
 * their result through set_value and then the copy constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for AccountType, which is an enum.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalAccountType : IOptionalAccountType
    {
        /// <summary>
        /// Boxed AccountType; it is null whenever has_value_ is false.
        /// </summary>
        private System.Enum value_;
        /// <summary>
        /// Set by set_value and copied by the copy constructor; the default constructor clears it.
        /// </summary>
        private bool has_value_;

        public static implicit operator OptionalAccountType(AccountType value)
        {
            OptionalAccountType result = new OptionalAccountType();
            result.set_value(value);
            // Returns a copy of result made by the copy constructor, not result itself.
            return new OptionalAccountType(result);
        }

        public static implicit operator OptionalAccountType(AccountType? value)
        {
            OptionalAccountType result = new OptionalAccountType();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalAccountType(result);
        }

        public static implicit operator AccountType?(OptionalAccountType value)
        {
            // An empty optional converts to a null AccountType?, and a present one converts to its
            // value.
            return value.has_value() ? (AccountType?) value.get_value() : new AccountType?();
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalAccountType(OptionalAccountType orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalAccountType()
        {
            value_ = null;
            has_value_ = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public AccountType get_value()
        {
            // On an empty optional value_ is null, and unboxing it throws NullReferenceException,
            // so check has_value first.
            return (AccountType) value_;
        }

        public void set_value(AccountType value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
