/*
 * Optional ContentType exposed to COM with no class interface, in which value_ holds the enum
 * boxed as Enum and has_value_ marks whether it is present. Values come in through set_value, or
 * through the conversions from ContentType and ContentType?, which return a copy of a filled
 * temporary. Values go out through get_value, or through the conversion to ContentType?, which
 * gives null when empty.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalContentType : IOptionalContentType
    {
        private Enum value_;
        private bool has_value_;
        public static implicit operator OptionalContentType(ContentType value)
        {
            OptionalContentType r = new OptionalContentType();
            r.set_value(value);
            return (new OptionalContentType(r));
        }
        /// <summary>
        /// For a null argument the temporary stays empty, and so does the returned copy.
        /// </summary>
        public static implicit operator OptionalContentType(ContentType? value)
        {
            OptionalContentType r = new OptionalContentType();
            if (value.HasValue)
            {
                r.set_value(value.Value);
            }
            return (new OptionalContentType(r));
        }
        public static implicit operator ContentType?(OptionalContentType value)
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
        /// An empty source copies as empty; get_value, which unboxes value_, runs only when it is set.
        /// </summary>
        public OptionalContentType(OptionalContentType orig)
        {
            if (orig.has_value())
                value_ = orig.get_value();
            has_value_ = orig.has_value();
        }
        public OptionalContentType()
        {
            value_ = default;
            has_value_ = false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value()
        {
            return (has_value_);
        }
        /// <summary>
        /// Unboxes value_. While the instance is empty, value_ is null and this cast throws
        /// NullReferenceException.
        /// </summary>
        public ContentType get_value()
        {
            return ((ContentType)value_);
        }
        public void set_value(ContentType value)
        {
            value_ = value;
            has_value_ = true;
        }
        /// <summary>
        /// Replaces the caller's reference with a new instance built from the native pointer.
        /// </summary>
        internal static unsafe void op_Implicit(ref OptionalContentType value, NativeSdk.NativeContentType* a)
        {
            value = new OptionalContentType(a);
        }
    }
}
