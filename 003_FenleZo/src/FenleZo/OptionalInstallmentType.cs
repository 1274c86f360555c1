/*
 * A nullable holder for an InstallmentType enum. The value is boxed in a System.Enum field, and a
 * flag tells "unset" apart from the zero member. Implicit operators convert between the wrapper,
 * the enum and the nullable enum, and a static helper rebuilds it from a native value.
 */
using NativeSdk;
using FenleZo;
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalInstallmentType : IOptionalInstallmentType
    {
        public OptionalInstallmentType()
        {
            value_ = null;
            has_value_ = false;
        }

        public OptionalInstallmentType(OptionalInstallmentType orig)
        {
            // Copies the boxed enum only when the source has one; otherwise value_ is null.
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public InstallmentType get_value()
        {
            // Unboxing null throws NullReferenceException, so has_value() must be true before
            // calling.
            return (InstallmentType)value_;
        }

        public void set_value(InstallmentType value)
        {
            // Any enum value is accepted, including values that have no named member; the flag is
            // set in every case.
            value_ = value;
            has_value_ = true;
        }

        public static implicit operator OptionalInstallmentType(InstallmentType value)
        {
            var optionalType = new OptionalInstallmentType();
            optionalType.set_value(value);
            // The returned wrapper is a copy made through the copy constructor.
            return new OptionalInstallmentType(optionalType);
        }

        public static implicit operator OptionalInstallmentType(InstallmentType? value)
        {
            var optionalType = new OptionalInstallmentType();
            // A null InstallmentType? leaves the new wrapper empty.
            if (value != null)
                optionalType.set_value((InstallmentType)value);
            return new OptionalInstallmentType(optionalType);
        }

        public static implicit operator InstallmentType?(OptionalInstallmentType value)
        {
            // A null wrapper argument throws, because has_value() is called without a check.
            if (value.has_value())
                return value.get_value();
            else
                return null;
        }

        unsafe internal static void op_Implicit(ref OptionalInstallmentType a, InstallmentTypeNative* value)
        {
            // The caller's reference gets a new wrapper; the old instance is unchanged.
            a = new OptionalInstallmentType(value);
        }


        private System.Enum value_;
        private bool has_value_;
    };
}
