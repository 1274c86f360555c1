/*
 * Optional AvsCscResult for COM callers, in which value_ holds the struct boxed and has_value_
 * records whether it is present. The conversions from AvsCscResult and AvsCscResult? fill a
 * temporary through set_value and then return a copy made by the copy constructor. The conversion
 * back to AvsCscResult? gives null when empty. get_value unboxes value_, which throws
 * NullReferenceException while it is null, so callers check has_value() first.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalAvsCscResult : IOptionalAvsCscResult
    {
        private ValueType value_;
        private bool has_value_;
        public static implicit operator OptionalAvsCscResult(AvsCscResult value)
        {
            OptionalAvsCscResult r = new OptionalAvsCscResult();
            r.set_value(value);
            return (new OptionalAvsCscResult(r));
        }
        /// <summary>
        /// A null argument skips set_value, which gives an empty instance whose has_value() is
        /// false.
        /// </summary>
        public static implicit operator OptionalAvsCscResult(AvsCscResult? value)
        {
            OptionalAvsCscResult r = new OptionalAvsCscResult();
            if (value.HasValue)
            {
                r.set_value(value.Value);
            }
            return (new OptionalAvsCscResult(r));
        }
        /// <summary>
        /// Reads value.has_value() directly, so a null reference argument throws
        /// NullReferenceException instead of giving null.
        /// </summary>
        public static implicit operator AvsCscResult?(OptionalAvsCscResult value)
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
        /// get_value runs only when the source holds a value, so an empty source copies as empty.
        /// </summary>
        public OptionalAvsCscResult(OptionalAvsCscResult orig)
        {
            if (orig.has_value())
            {
                var orig_value = orig.get_value();
                value_ = orig_value;
            }
            has_value_ = orig.has_value();
        }
        public OptionalAvsCscResult()
        {
            // Boxed default is null; the instance stays empty until set_value.
            value_ = default;
            has_value_ = false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return (has_value_);
        }
        public AvsCscResult get_value()
        {
            return ((AvsCscResult)value_);
        }
        /// <summary>
        /// Replaces the caller's reference with a new instance built from the native pointer, and
        /// whatever that reference held is dropped.
        /// </summary>
        internal static unsafe void op_Implicit(ref OptionalAvsCscResult value, NativeSdk.NativeAvsCscResult* a)
        {
            value = new OptionalAvsCscResult(a);
        }
    }
}
