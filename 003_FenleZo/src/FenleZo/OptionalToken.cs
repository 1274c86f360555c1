/*
 * A nullable holder for a Token struct. The token is boxed in a ValueType field, and a flag marks
 * whether it is set. Implicit operators convert both ways with Token and Token?, and a static
 * helper rebuilds the wrapper from a native value. Each get_value unboxes a copy of the struct,
 * but its Data map is a reference shared by all copies.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalToken : IOptionalToken
    {
        public OptionalToken()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalToken(OptionalToken orig)
        {
            // The token is copied only when the source holds one.
            if (orig.has_value())
            {
                var optionalTokenValue = orig.get_value();
                value_ = optionalTokenValue;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public Token get_value()
        {
            // Unboxing null throws NullReferenceException, so has_value() must be checked first.
            return (Token)value_;
        }

        public static implicit operator OptionalToken(Token value)
        {
            var optionalType = new OptionalToken();
            optionalType.set_value(value);
            // The result is a fresh wrapper made through the copy constructor.
            return new OptionalToken(optionalType);
        }

        public static implicit operator OptionalToken(Token? value)
        {
            var optionalType = new OptionalToken();
            // A null Token? leaves the wrapper empty.
            if (value != null)
                optionalType.set_value((Token)value);
            return new OptionalToken(optionalType);
        }

        public static implicit operator Token?(OptionalToken value)
        {
            // The argument must not be null: has_value() is called on it directly.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalToken a, TokenNative* value)
        {
            // Replaces the caller's reference with a wrapper built from the native value.
            a = new OptionalToken(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
