/*
 * A nullable holder for a float. The value is boxed in a ValueType field, and a flag marks whether
 * it is set. The static helper replaces a wrapper with one built from a native value.
 */
using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;


namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class Optionalfloat : IOptionalfloat
    {


        public Optionalfloat()
        {
            value_ = null;
            has_value_ = false;
        }

        public Optionalfloat(Optionalfloat orig)
        {
            if (orig.has_value())
            {
                // Copies only when the source is set; reading an empty source would throw.
                var valuefloat = orig.get_value();
                value_ = valuefloat;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public float get_value()
        {
            // Works because value_ only ever holds a boxed float; with nothing set it throws
            // NullReferenceException.
            return (float)value_;
        }

        public void set_value(float value)
        {
            // NaN, infinities and 0 are all stored and flagged as set.
            value_ = value;
            has_value_ = true;
        }

        unsafe internal static void op_Implicit(ref Optionalfloat a, FloatNative* value)
        {
            // The caller's variable receives a new wrapper, built from the native value.
            a = new Optionalfloat(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
