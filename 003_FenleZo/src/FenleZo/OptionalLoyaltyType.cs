/*
 * Holds either nothing or one LoyaltyType, which lets code tell an unset loyalty type from a set
 * one. The value is kept boxed in a System.Enum field beside a separate has_value_ flag that
 * set_value raises. Implicit conversions move between this wrapper, LoyaltyType and
 * Nullable<LoyaltyType>. The internal op_Implicit rebuilds a wrapper from a native optional block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    #region Optional primitive type
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalLoyaltyType : IOptionalLoyaltyType
    {
        public OptionalLoyaltyType(OptionalLoyaltyType orig)
        {
            // orig must not be null. An empty orig gives an empty copy with value_ null.
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }
        public OptionalLoyaltyType()
        {
            value_ = null;
            has_value_ = false;
        }

        public static implicit operator OptionalLoyaltyType(LoyaltyType value)
        {
            OptionalLoyaltyType ret = new OptionalLoyaltyType();
            ret.set_value(value);
            return ret;
        }
        public static implicit operator OptionalLoyaltyType(Nullable<LoyaltyType> value)
        {
            OptionalLoyaltyType ret = new OptionalLoyaltyType();
            if (value != null)
            {
                ret.set_value(value.Value);
            }
            return ret;
        }
        public static implicit operator Nullable<LoyaltyType>(OptionalLoyaltyType value)
        {
            // value must not be null, since has_value() is called on it directly. An empty wrapper
            // converts to a Nullable with no value.
            if (value.has_value())
            {
                return value.get_value();
            }
            else
            {
                return null;
            }
        }

        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        internal static unsafe void op_Implicit(ref OptionalLoyaltyType a, NativeSdk.NativeOptionalLoyaltyType* value)
        {
            a = new OptionalLoyaltyType(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public
        bool has_value()
        {
            return has_value_;
        }

        public
        LoyaltyType get_value()
        {
            // Call only when has_value() is true: unboxing the null value_ of an empty wrapper
            // throws NullReferenceException.
            return (LoyaltyType)value_;
        }

        public
        void set_value(LoyaltyType value)
        {
            value_ = value;
            has_value_ = true;
        }

        private System.Enum value_;
        private bool has_value_;
    };
   #endregion
}
