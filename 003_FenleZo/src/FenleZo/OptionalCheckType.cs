/*
 * A nullable holder for a CheckType enum. The value is boxed in a System.Enum field, and
 * has_value_ separates "unset" from the enum's zero member. Implicit operators move between the
 * wrapper, CheckType and CheckType?, and a static helper rebuilds the wrapper from a native value.
 */
using System;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalCheckType : IOptionalCheckType
    {
        public OptionalCheckType()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalCheckType(OptionalCheckType orig)
        {
            // An empty source copies as null; a set source has its enum boxed again, so the copy
            // keeps its own value.
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public CheckType get_value()
        {
            // Unboxing null throws NullReferenceException, so check has_value() first.
            return (CheckType)value_;
        }

        public void set_value(CheckType value)
        {
            // Stores the value even when it is the enum's zero member. For example,
            // set_value(default(CheckType)) makes has_value() true.
            value_ = value;
            has_value_ = true;
        }

        public static implicit operator OptionalCheckType(CheckType value)
        {
            var optionalType = new OptionalCheckType();
            optionalType.set_value(value);
            return new OptionalCheckType(optionalType);
        }

        public static implicit operator OptionalCheckType(CheckType? value)
        {
            var optionalType = new OptionalCheckType();
            // A null CheckType? leaves the wrapper empty.
            if (value != null)
                optionalType.set_value((CheckType)value);
            return new OptionalCheckType(optionalType);
        }

        public static implicit operator CheckType?(OptionalCheckType value)
        {
            // A null wrapper argument throws here, because has_value() is called on it without a
            // check.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalCheckType a, CheckTypeNative* value)
        {
            // Assigns a new wrapper to the caller's reference; the previous wrapper is not
            // changed.
            a = new OptionalCheckType(value);
        }


        private System.Enum value_;
        private bool has_value_;
    };
}
