/*
 * Optional CharacterMaskType for COM callers, in which value_ keeps the enum boxed as Enum and
 * has_value_ records whether it is present. The conversions into this type build a temporary, call
 * set_value only when there is a value, and return a copy. The conversion to CharacterMaskType?
 * turns an empty instance into null. Reading starts with has_value(), because get_value unboxes
 * value_ and throws while it is null.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed partial class OptionalCharacterMaskType : IOptionalCharacterMaskType
    {
        private Enum value_;
        private bool has_value_;
        /// <summary>
        /// Always gives a present value: converting a CharacterMaskType gives has_value() true,
        /// holding that value.
        /// </summary>
        public static implicit operator OptionalCharacterMaskType(CharacterMaskType value)
        {
            OptionalCharacterMaskType r = new OptionalCharacterMaskType();
            r.set_value(value);
            return (new OptionalCharacterMaskType(r));
        }
        public static implicit operator OptionalCharacterMaskType(CharacterMaskType? value)
        {
            OptionalCharacterMaskType r = new OptionalCharacterMaskType();
            if (value.HasValue)
            {
                r.set_value(value.Value);
            }
            return (new OptionalCharacterMaskType(r));
        }
        /// <summary>
        /// A null reference argument throws at value.has_value() instead of returning null.
        /// </summary>
        public static implicit operator CharacterMaskType?(OptionalCharacterMaskType value)
        {
            if (value.has_value())
            {
                return (value.get_value());
            }
            else
            {
                return (null);
            }
        }
        /// <summary>
        /// Reads get_value only when the source has a value; an empty source holds null and copies
        /// as empty.
        /// </summary>
        public OptionalCharacterMaskType(OptionalCharacterMaskType orig)
        {
            if (orig.has_value())
                value_ = orig.get_value();
            has_value_ = orig.has_value();
        }
        public OptionalCharacterMaskType()
        {
            value_ = default;
            has_value_ = false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return (has_value_);
        }
        public CharacterMaskType get_value()
        {
            return ((CharacterMaskType)value_);
        }
        /// <summary>
        /// Boxes the enum into value_ and sets the flag. Calling it again replaces the stored
        /// value.
        /// </summary>
        public void set_value(CharacterMaskType value)
        {
            value_ = value;
            has_value_ = true;
        }
        /// <summary>
        /// Replaces the caller's reference with a new instance made from the native pointer.
        /// </summary>
        internal static unsafe void op_Implicit(ref OptionalCharacterMaskType value, NativeSdk.NativeCharacterMaskType* a)
        {
            value = new OptionalCharacterMaskType(a);
        }
    }
}
