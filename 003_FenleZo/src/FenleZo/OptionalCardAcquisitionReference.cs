/*
 * Keeps an optional CardAcquisitionReference struct for COM callers as a boxed value plus a
 * presence flag. Managed code fills it through set_value or the implicit conversions from the
 * struct and its nullable form, each of which returns a copy made by the copy constructor. Native
 * data enters through op_Implicit, which builds a wrapper from a native pointer. Values are read
 * back through has_value, get_value or the conversion to a nullable, which is empty when the flag
 * is false.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapped class for CardAcquisitionReference, which is a struct.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalCardAcquisitionReference : IOptionalCardAcquisitionReference
    {
        /// <summary>
        /// Boxed CardAcquisitionReference; it is null whenever has_value_ is false.
        /// </summary>
        private System.ValueType value_;
        private bool has_value_;

        public static implicit operator OptionalCardAcquisitionReference(CardAcquisitionReference value)
        {
            OptionalCardAcquisitionReference result = new OptionalCardAcquisitionReference();
            result.set_value(value);
            return new OptionalCardAcquisitionReference(result);
        }

        public static implicit operator OptionalCardAcquisitionReference(CardAcquisitionReference? value)
        {
            OptionalCardAcquisitionReference result = new OptionalCardAcquisitionReference();
            if (value.HasValue)
            {
                result.set_value(value.Value);
            }
            return new OptionalCardAcquisitionReference(result);
        }

        public static implicit operator CardAcquisitionReference?(OptionalCardAcquisitionReference value)
        {
            return value.has_value() ? (CardAcquisitionReference?) value.get_value() : new CardAcquisitionReference?();
        }

        [SpecialName]
        internal static unsafe void op_Implicit(ref OptionalCardAcquisitionReference a, NativeSdk.CardAcquisitionReferenceNative* value)
        {
            a = new OptionalCardAcquisitionReference(value);
        }

        /// <summary>
        /// From the native optional: its object holds the boxed value under "Value", or nothing when empty.
        /// </summary>
        internal unsafe OptionalCardAcquisitionReference(NativeSdk.CardAcquisitionReferenceNative* native)
        {
            var v = Module1.GetValue<object>(native, "Value");
            // A non-null result that is not a value type makes this cast throw
            // InvalidCastException.
            value_ = (System.ValueType)v;
            // Presence depends only on the fetched object, so a null result leaves an empty
            // wrapper whose value_ is null.
            has_value_ = v != null;
        }

        /// <summary>
        /// Copies the boxed value only when present, keeping an empty copy's value_ null.
        /// </summary>
        public OptionalCardAcquisitionReference(OptionalCardAcquisitionReference orig)
        {
            if (orig.has_value())
            {
                value_ = orig.get_value();
            }
            has_value_ = orig.has_value();
        }

        public OptionalCardAcquisitionReference()
        {
            value_ = null;
            has_value_ = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return has_value_;
        }

        public CardAcquisitionReference get_value()
        {
            // Unboxing returns a copy of the struct, so changing the returned value does not alter
            // the stored one; on an empty wrapper this throws NullReferenceException.
            return (CardAcquisitionReference) value_;
        }

        public void set_value(CardAcquisitionReference value)
        {
            value_ = value;
            has_value_ = true;
        }
    }
}
