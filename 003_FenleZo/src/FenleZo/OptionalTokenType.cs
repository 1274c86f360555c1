/*
 * A nullable holder for a TokenType enum. The value is boxed in a System.Enum field, and
 * has_value_ tells "unset" apart from the zero member. Implicit operators convert between the
 * wrapper, TokenType and TokenType?, and a static helper rebuilds it from a native value.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalTokenType : IOptionalTokenType
    {
        public OptionalTokenType()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalTokenType(OptionalTokenType orig)
        {
            // Copies the boxed enum when it is present; an empty source gives null.
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public TokenType get_value()
        {
            // Throws NullReferenceException when no value is set, because unboxing needs a
            // non-null box.
            return (TokenType)value_;
        }

        public void set_value(TokenType value)
        {
            // The zero member counts as a real value; after this call has_value() is true.
            value_ = value;
            has_value_ = true;
        }

        public static implicit operator OptionalTokenType(TokenType value)
        {
            var optionalType = new OptionalTokenType();
            optionalType.set_value(value);
            // The wrapper is copied once more through the copy constructor before it is returned.
            return new OptionalTokenType(optionalType);
        }

        public static implicit operator OptionalTokenType(TokenType? value)
        {
            var optionalType = new OptionalTokenType();
            // Only a non-null TokenType? is stored.
            if (value != null)
                optionalType.set_value((TokenType)value);
            return new OptionalTokenType(optionalType);
        }

        public static implicit operator TokenType?(OptionalTokenType value)
        {
            // A null wrapper argument throws, because has_value() is called on it directly.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalTokenType a, TokenTypeNative* value)
        {
            // Puts a new wrapper, built from the native pointer, into the caller's variable.
            a = new OptionalTokenType(value);
        }


        private System.Enum value_;
        private bool has_value_;
    };
}
