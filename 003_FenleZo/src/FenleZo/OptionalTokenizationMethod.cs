/*
 * A nullable holder for a TokenizationMethod enum, used by CardInformation.CardTokenizationMethod.
 * The value is boxed in a System.Enum field, with a flag for "unset". Implicit operators turn the
 * nullable enum that CardInformation reads into a wrapper, and turn a wrapper back into a nullable
 * enum. A static helper rebuilds the wrapper from a native value.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalTokenizationMethod : IOptionalTokenizationMethod
    {
        public OptionalTokenizationMethod()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalTokenizationMethod(OptionalTokenizationMethod orig)
        {
            // An empty source copies as null; a set one has its enum boxed again.
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public TokenizationMethod get_value()
        {
            // Throws NullReferenceException when nothing is set; callers check has_value() first,
            // as CardInformation's setter does.
            return (TokenizationMethod)value_;
        }

        public void set_value(TokenizationMethod value)
        {
            // Any enum value is stored and flagged as set, including the zero member.
            value_ = value;
            has_value_ = true;
        }

        public static implicit operator OptionalTokenizationMethod(TokenizationMethod value)
        {
            var optionalType = new OptionalTokenizationMethod();
            optionalType.set_value(value);
            // The returned wrapper is a copy made through the copy constructor.
            return new OptionalTokenizationMethod(optionalType);
        }

        public static implicit operator OptionalTokenizationMethod(TokenizationMethod? value)
        {
            var optionalType = new OptionalTokenizationMethod();
            // A null TokenizationMethod? gives an empty wrapper, so a missing native entry reads
            // as "unset".
            if (value != null)
                optionalType.set_value((TokenizationMethod)value);
            return new OptionalTokenizationMethod(optionalType);
        }

        public static implicit operator TokenizationMethod?(OptionalTokenizationMethod value)
        {
            // The argument must not be null, since has_value() is called on it without a check.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalTokenizationMethod a, TokenizationMethodNative* value)
        {
            // Assigns a new wrapper, built from the native value, to the caller's variable.
            a = new OptionalTokenizationMethod(value);
        }


        private System.Enum value_;
        private bool has_value_;
    };
}
