/*
 * A nullable holder for a CheckData value, made visible to COM. The value is boxed in a ValueType
 * field, and a separate flag records whether a value is set. Implicit operators convert to and
 * from CheckData and CheckData?, and a static helper rebuilds a wrapper from a native value.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalCheckData : IOptionalCheckData
    {
        public OptionalCheckData()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalCheckData(OptionalCheckData orig)
        {
            // The value is copied only when one is present; an empty source leaves value_ null and
            // the flag false.
            if (orig.has_value())
            {
                var optionalCheckDataValue = orig.get_value();
                value_ = optionalCheckDataValue;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public CheckData get_value()
        {
            // Unboxing a null value_ throws NullReferenceException, so callers must check
            // has_value() first.
            return (CheckData)value_;
        }

        public static implicit operator OptionalCheckData(CheckData value)
        {
            var optionalType = new OptionalCheckData();
            optionalType.set_value(value);
            // The result is a fresh copy made through the copy constructor, not the temporary used
            // to build it.
            return new OptionalCheckData(optionalType);
        }

        public static implicit operator OptionalCheckData(CheckData? value)
        {
            var optionalType = new OptionalCheckData();
            // A null CheckData? gives an empty wrapper, with has_value() false.
            if (value != null)
                optionalType.set_value((CheckData)value);
            return new OptionalCheckData(optionalType);
        }

        public static implicit operator CheckData?(OptionalCheckData value)
        {
            // The argument must not be null: has_value() is called on it without a check.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalCheckData a, CheckDataNative* value)
        {
            // Replaces the caller's variable with a new wrapper built from the native value; the
            // old instance is left as it was.
            a = new OptionalCheckData(value);
        }


        private System.ValueType value_;
        private bool has_value_;
    };
}
