/*
 * Optional AvsCscValue exposed to COM, which keeps the enum boxed as Enum in value_ with
 * has_value_ as the presence flag. set_value stores the value and marks it present. The
 * conversions into this type fill a temporary that way and return a copy of it. The conversion out
 * to AvsCscValue? returns null when the instance is empty.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed partial class OptionalAvsCscValue : IOptionalAvsCscValue
    {
        /// <summary>
        /// Null until set_value runs. get_value's unboxing cast throws NullReferenceException while
        /// it is null, so check has_value() first.
        /// </summary>
        private Enum value_;
        private bool has_value_;
        public static implicit operator OptionalAvsCscValue(AvsCscValue value)
        {
            OptionalAvsCscValue r = new OptionalAvsCscValue();
            r.set_value(value);
            return (new OptionalAvsCscValue(r));
        }
        /// <summary>
        /// A null argument leaves the temporary empty, so the returned copy has has_value() false.
        /// </summary>
        public static implicit operator OptionalAvsCscValue(AvsCscValue? value)
        {
            OptionalAvsCscValue r = new OptionalAvsCscValue();
            if (value.HasValue)
            {
                r.set_value(value.Value);
            }
            return (new OptionalAvsCscValue(r));
        }
        public static implicit operator AvsCscValue?(OptionalAvsCscValue value)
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
        /// Copies by calling get_value, which unboxes value_; an empty source, which holds null,
        /// copies as empty without it.
        /// </summary>
        public OptionalAvsCscValue(OptionalAvsCscValue orig)
        {
            if (orig.has_value())
                value_ = orig.get_value();
            has_value_ = orig.has_value();
        }
        public OptionalAvsCscValue()
        {
            value_ = default;
            has_value_ = false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return (has_value_);
        }
        public AvsCscValue get_value()
        {
            return ((AvsCscValue)value_);
        }
        /// <summary>
        /// A later call overwrites the earlier value, and has_value_ stays true.
        /// </summary>
        public void set_value(AvsCscValue value)
        {
            value_ = value;
            has_value_ = true;
        }
        /// <summary>
        /// Overwrites the caller's reference with a new instance made from the native pointer.
        /// </summary>
        internal static unsafe void op_Implicit(ref OptionalAvsCscValue value, NativeSdk.NativeAvsCscValue* a)
        {
            value = new OptionalAvsCscValue(a);
        }
    }
}
