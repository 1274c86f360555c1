/*
 * A nullable holder for an sbyte (range -128 to 127). The value is boxed in a ValueType field, and
 * a separate flag tells an unset value from a stored 0. The static helper replaces a wrapper with
 * one built from a native value.
 */
using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;


namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalINT8 : IOptionalINT8
    {


        public OptionalINT8()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalINT8(OptionalINT8 orig)
        {
            if (orig.has_value())
            {
                // Reading the source through get_value keeps the boxed type sbyte, so the later
                // unboxing cast matches.
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public sbyte get_value()
        {
            // Throws NullReferenceException when nothing is set; check has_value() first.
            return (sbyte)value_;
        }

        public void set_value(sbyte value)
        {
            value_ = value;
            // A stored 0 still sets the flag, so has_value() is true.
            has_value_ = true;
        }

        unsafe internal static void op_Implicit(ref OptionalINT8 a, Int8Native* value)
        {
            a = new OptionalINT8(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
