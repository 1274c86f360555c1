/*
 * Stores an optional OrderType, either empty or one value boxed in a System.Enum field, with
 * has_value_ marking it as set. Instances come from the constructors, from implicit conversions
 * from OrderType or Nullable<OrderType>, or from a native handle through op_Implicit. get_value
 * and the conversion back to Nullable<OrderType> read the value out.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    #region Optional primitive type
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalOrderType : IOptionalOrderType
    {
        public OptionalOrderType(OptionalOrderType orig)
        {
            value_ = orig.has_value() ? (System.Enum)orig.get_value() : null;
            has_value_ = orig.has_value();
        }
        public OptionalOrderType()
        {
            value_ = null;
            has_value_ = false;
        }

        public static implicit operator OptionalOrderType(OrderType value)
        {
            OptionalOrderType ret = new OptionalOrderType();
            ret.set_value(value);
            return ret;
        }
        public static implicit operator OptionalOrderType(Nullable<OrderType> value)
        {
            // A Nullable without a value leaves the new wrapper empty. One with a value is passed
            // to set_value and flagged as present.
            OptionalOrderType ret = new OptionalOrderType();
            if (value != null)
            {
                ret.set_value(value.Value);
            }
            return ret;
        }
        public static implicit operator Nullable<OrderType>(OptionalOrderType value)
        {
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
        internal static unsafe void op_Implicit(ref OptionalOrderType a, NativeSdk.NativeHandle11* value)
        {
            // Replaces the caller's reference with a new wrapper built by the constructor that
            // takes the native handle. The previous instance itself is left unchanged.
            a = new OptionalOrderType(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public
        bool has_value()
        {
            return has_value_;
        }

        public
        OrderType get_value()
        {
            return (OrderType)value_;
        }

        public
        void set_value(OrderType value)
        {
            value_ = value;
            has_value_ = true;
        }

        private System.Enum value_;
        private bool has_value_;
    };
    #endregion
}
