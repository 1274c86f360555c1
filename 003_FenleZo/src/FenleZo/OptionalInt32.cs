/*
 * A nullable holder for an int. The value is boxed in a ValueType field, and a flag separates
 * "unset" from a stored 0. The static helper rebuilds the wrapper from a native value.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalInt32 : IOptionalInt32
    {


        public OptionalInt32()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalInt32(OptionalInt32 orig)
        {
            // An empty source gives null; otherwise the int is boxed again, so the copy keeps its
            // own value.
            value_ = orig.has_value() ? (System.ValueType)orig.get_value() : null;
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public int get_value()
        {
            // Unboxing null throws NullReferenceException, so check has_value() first.
            return (int)value_;
        }

        public void set_value(int value)
        {
            value_ = value;
            // The flag is set for every value, including 0 and negative numbers.
            has_value_ = true;
        }

        unsafe internal static void op_Implicit(ref OptionalInt32 a, Int32Native* value)
        {
            a = new OptionalInt32(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
