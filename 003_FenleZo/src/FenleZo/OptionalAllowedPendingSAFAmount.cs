/*
 * Optional wrapper for AllowedPendingSAFAmount that COM can use, storing the struct boxed in
 * value_ next to a has_value_ flag. Values enter through the implicit conversions or the native
 * op_Implicit and leave through get_value or the conversion to AllowedPendingSAFAmount?. A
 * nullable without a value maps to an empty holder, and an empty holder maps back to a null
 * nullable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for AllowedPendingSAFAmount, which is a struct.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalAllowedPendingSAFAmount : IOptionalAllowedPendingSAFAmount
    {
        private ValueType value_;
        private bool has_value_;

        public static implicit operator OptionalAllowedPendingSAFAmount(AllowedPendingSAFAmount value)
        {
            // Built in two steps: a temporary is filled by set_value, then the copy constructor
            // produces the returned instance, so the result is a separate object from the
            // temporary.
            OptionalAllowedPendingSAFAmount allowedPendingSafAmount = new OptionalAllowedPendingSAFAmount();
            allowedPendingSafAmount.set_value(value);
            return new OptionalAllowedPendingSAFAmount(allowedPendingSafAmount);
        }

        public static implicit operator OptionalAllowedPendingSAFAmount(AllowedPendingSAFAmount? value)
        {
            OptionalAllowedPendingSAFAmount allowedPendingSafAmount = new OptionalAllowedPendingSAFAmount();
            if (value.HasValue)
            {
                allowedPendingSafAmount.set_value(value.Value);
            }
            return new OptionalAllowedPendingSAFAmount(allowedPendingSafAmount);
        }

        public static implicit operator AllowedPendingSAFAmount?(OptionalAllowedPendingSAFAmount value)
        {
            // Given a holder with has_value false the result is null; for example new
            // OptionalAllowedPendingSAFAmount() converts to an AllowedPendingSAFAmount? whose
            // HasValue is false.
            return value.has_value() ? (AllowedPendingSAFAmount?) value.get_value() : new AllowedPendingSAFAmount?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalAllowedPendingSAFAmount a, NativeSdk.NativeOptionalAllowedPendingSafAmount* value)
        {
            a = new OptionalAllowedPendingSAFAmount(value);
        }

        public OptionalAllowedPendingSAFAmount(OptionalAllowedPendingSAFAmount orig)
        {
            if (orig.has_value())
            {
                AllowedPendingSAFAmount allowedPendingSafAmount = orig.get_value();
                value_ = (ValueType) allowedPendingSafAmount;
            }
            // has_value_ is copied even when false, leaving value_ at its default null.
            has_value_ = orig.has_value();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public AllowedPendingSAFAmount get_value()
        {
            // Throws NullReferenceException if the holder is empty, because value_ is then null.
            return (AllowedPendingSAFAmount) value_;
        }

        public OptionalAllowedPendingSAFAmount()
        {
            this.value_ = (ValueType) null;
            this.has_value_ = false;
        }
    }
}
