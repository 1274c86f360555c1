/*
 * A nullable holder for a PresentationMethod enum, used by CardInformation.PresentationMethod. The
 * value is boxed in a System.Enum field, with a flag for "unset". Implicit operators let
 * CardInformation hand a PresentationMethod? straight back to callers and turn a wrapper into a
 * nullable enum. A static helper rebuilds the wrapper from a native value.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalPresentationMethod : IOptionalPresentationMethod
    {
        public OptionalPresentationMethod()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalPresentationMethod(OptionalPresentationMethod orig)
        {
            // The enum is copied only when it is set; an empty source copies as null.
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public PresentationMethod get_value()
        {
            // Throws NullReferenceException when no value is set, because null cannot be unboxed.
            return (PresentationMethod)value_;
        }

        public void set_value(PresentationMethod value)
        {
            // Setting the zero member still counts as set, so has_value() turns true.
            value_ = value;
            has_value_ = true;
        }

        public static implicit operator OptionalPresentationMethod(PresentationMethod value)
        {
            var optionalType = new OptionalPresentationMethod();
            optionalType.set_value(value);
            // The wrapper returned is a copy made through the copy constructor.
            return new OptionalPresentationMethod(optionalType);
        }

        public static implicit operator OptionalPresentationMethod(PresentationMethod? value)
        {
            var optionalType = new OptionalPresentationMethod();
            // This is the conversion CardInformation relies on: a null result from the native read
            // becomes an empty wrapper.
            if (value != null)
                optionalType.set_value((PresentationMethod)value);
            return new OptionalPresentationMethod(optionalType);
        }

        public static implicit operator PresentationMethod?(OptionalPresentationMethod value)
        {
            // A null wrapper argument throws here, since has_value() is called without a check.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalPresentationMethod a, NativeHandle05* value)
        {
            // Assigns a new wrapper, built from the native pointer, to the caller's variable.
            a = new OptionalPresentationMethod(value);
        }


        private System.Enum value_;
        private bool has_value_;
    };
}
