/*
 * Holds an InputSubcommand that may be absent, boxed as System.Enum beside a presence flag, and
 * converts implicitly to and from the enum, Nullable<InputSubcommand> and the native optional.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed partial class OptionalInputSubcommand : IOptionalInputSubcommand
    {
        /// <summary>
        /// Sets the value on a temporary and returns a copy of it, so the result always has
        /// has_value true.
        /// </summary>
        public static implicit operator OptionalInputSubcommand(InputSubcommand value)
        {
            var o = new OptionalInputSubcommand();
            o.set_value(value);
            return new OptionalInputSubcommand(o);   
        }

        /// <summary>
        /// An empty Nullable yields a wrapper with has_value false and value_ null.
        /// </summary>
        public static implicit operator OptionalInputSubcommand(global::System.Nullable<InputSubcommand> value)
        {
            var o = new OptionalInputSubcommand();
            if (value.HasValue)
            {
                InputSubcommand data = value.Value;
                o.set_value(data);
            }    
            return new OptionalInputSubcommand(o);
        }

        /// <summary>
        /// value must not be null because has_value is called on it; an empty wrapper becomes an
        /// empty Nullable.
        /// </summary>
        public static implicit operator global::System.Nullable<InputSubcommand>(OptionalInputSubcommand value)
        {
            if (value.has_value())
                return value.get_value();
            else
                return new global::System.Nullable<InputSubcommand>();
        }

        public OptionalInputSubcommand(OptionalInputSubcommand orig)
        {
            // Unboxing and re-boxing gives the copy its own box; orig must be non-null.
            value_ = orig.has_value() ? (Enum)(orig.get_value()) : null;
			has_value_ = orig.has_value();
        
        }

        public OptionalInputSubcommand()
        {
			value_ = null;
			has_value_ = false;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
		public bool has_value()
		{
			return has_value_;
		}

		/// <summary>
		/// With no value stored, value_ is null and the unboxing cast throws, so test has_value
		/// first.
		/// </summary>
		public InputSubcommand get_value()
		{
			return (InputSubcommand)value_;
		}

		public void set_value(InputSubcommand value)
		{
			value_ = (System.Enum)value;
			has_value_ = true;
		}
        private System.Enum value_;
		private bool has_value_;

        /// <summary>
        /// Overwrites the caller's reference with a new wrapper built from the native pointer.
        /// </summary>
        internal unsafe static void op_Implicit(ref FenleZo.OptionalInputSubcommand a, NativeSdk.NativeOptionalInputSubcommand* value)
        {
            a = new FenleZo.OptionalInputSubcommand(value);
        }
    }
}
