/*
 * A nullable holder for a double. The value is boxed in a ValueType field, and a flag separates
 * "unset" from any stored value. The static helper rebuilds the wrapper from a native value.
 */
using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;


namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class Optionaldouble : IOptionaldouble
    {


        public Optionaldouble()
        {
            value_ = null;
            has_value_ = false;
        }

        public Optionaldouble(Optionaldouble orig)
        {
            if (orig.has_value())
            {
                // The source is read only when it holds a value; otherwise value_ stays null.
                var value = orig.get_value();
                value_ = value;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public double get_value()
        {
            // Unboxing needs a boxed double; when nothing is set, null makes this throw
            // NullReferenceException.
            return (double)value_;
        }

        public void set_value(double value)
        {
            // Every double is kept as it is and counts as set, including NaN and infinities.
            value_ = value;
            has_value_ = true;
        }

        unsafe internal static void op_Implicit(ref Optionaldouble a, DoubleNative* value)
        {
            // Assigns a new wrapper, built from the native pointer, to the caller's variable.
            a = new Optionaldouble(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
