/*
 * Nullable-style holder for an Acquirer: value_ keeps the struct boxed and has_value_ says whether
 * it is set, while implicit conversions move between OptionalAcquirer, Acquirer and Acquirer?.
 * Conversions into the class fill a temporary through set_value and return a copy made by the copy
 * constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for Acquirer, which is a struct.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalAcquirer : IOptionalAcquirer
    {
        private ValueType value_;
        private bool has_value_;

        public static implicit operator OptionalAcquirer(Acquirer value)
        {
            OptionalAcquirer acquirer = new OptionalAcquirer();
            acquirer.set_value(value);
            return new OptionalAcquirer(acquirer);
        }

        public static implicit operator OptionalAcquirer(Acquirer? value)
        {
            OptionalAcquirer acquirer = new OptionalAcquirer();
            if (value.HasValue)
            {
                acquirer.set_value(value.Value);
            }
            return new OptionalAcquirer(acquirer);
        }

        public static implicit operator Acquirer?(OptionalAcquirer value)
        {
            // An empty holder becomes a null Acquirer?; a null OptionalAcquirer argument throws
            // NullReferenceException at has_value.
            return value.has_value() ? (Acquirer?) value.get_value() : new Acquirer?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalAcquirer a, NativeSdk.NativeOptionalAcquirer* value)
        {
            a = new OptionalAcquirer(value);
        }

        public OptionalAcquirer(OptionalAcquirer orig)
        {
            if (orig.has_value())
            {
                Acquirer acquirer = orig.get_value();
                // Casting to ValueType boxes a fresh copy, so the new holder does not share its
                // box with orig.
                value_ = (ValueType) acquirer;
            }
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public Acquirer get_value()
        {
            // On an empty holder value_ is null and unboxing it throws NullReferenceException, so
            // callers test has_value first.
            return (Acquirer) value_;
        }

        public OptionalAcquirer()
        {
            this.value_ = (ValueType) null;
            this.has_value_ = false;
        }
    }
}
