/*
 * A nullable holder for a long. The value is boxed in a ValueType field, and a flag marks whether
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
    public sealed partial class OptionalInt64 : IOptionalInt64
    {


        public OptionalInt64()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalInt64(OptionalInt64 orig)
        {
            if (orig.has_value())
            {
                // Only a set source is read; reading an empty one through get_value would throw.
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

        public long get_value()
        {
            // The unboxing cast works because value_ only ever holds a boxed long; with nothing
            // set it throws NullReferenceException.
            return (long)value_;
        }

        public void set_value(long value)
        {
            // Stores the full 64-bit range, for example long.MinValue, and sets the flag.
            value_ = value;
            has_value_ = true;
        }

        unsafe internal static void op_Implicit(ref OptionalInt64 a, Int64Native* value)
        {
            a = new OptionalInt64(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
