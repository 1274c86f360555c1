/*
 * A nullable holder for a bool, used for example by CardInformation.PinBypassed. The value is
 * boxed in a ValueType field, and a separate flag gives three states: unset, false and true. The
 * MarshalAs attributes make the bool cross interop as a single byte.
 */
using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;


namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class Optionalbool : IOptionalbool
    {


        public Optionalbool()
        {
            value_ = null;
            has_value_ = false;
        }

        public Optionalbool(Optionalbool orig)
        {
            if (orig.has_value())
            {
                var value = orig.get_value();
                // Only a set source is copied; an empty one leaves value_ null.
                value_ = value;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool get_value()
        {
            // Throws NullReferenceException when nothing is set, so check has_value() first.
            return (bool)value_;
        }

        public void set_value([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Storing false still sets the flag: set_value(false) gives has_value() true and
            // get_value() false.
            value_ = value;
            has_value_ = true;
        }

        unsafe internal static void op_Implicit(ref Optionalbool a, BoolNative* value)
        {
            // Replaces the caller's reference with a wrapper built from the native value.
            a = new Optionalbool(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
