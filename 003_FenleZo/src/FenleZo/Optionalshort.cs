/*
 * A nullable holder for a short (range -32768 to 32767). The value is boxed in a ValueType field,
 * and a flag tells "unset" apart from a stored 0. The static helper rebuilds the wrapper from a
 * native value.
 */
using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;


namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class Optionalshort : IOptionalshort
    {


        public Optionalshort()
        {
            value_ = null;
            has_value_ = false;
        }

        public Optionalshort(Optionalshort orig)
        {
            if (orig.has_value())
            {
                // The source is read only when it holds a value, since get_value on an empty one
                // would throw.
                var shortvalue = orig.get_value();
                value_ = shortvalue;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public short get_value()
        {
            // Unboxing null throws NullReferenceException, so check has_value() first.
            return (short)value_;
        }

        public void set_value(short value)
        {
            // Any short, 0 included, is stored and the flag is set.
            value_ = value;
            has_value_ = true;
        }

        unsafe internal static void op_Implicit(ref Optionalshort a, ShortNative* value)
        {
            // Assigns a new wrapper, built from the native value, to the caller's reference.
            a = new Optionalshort(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
