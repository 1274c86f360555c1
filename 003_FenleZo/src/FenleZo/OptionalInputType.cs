/*
 * Wraps an InputType that may be missing, keeping it boxed as System.Enum with a separate flag,
 * and converts implicitly between itself, the enum, Nullable<InputType> and the native optional.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed partial class OptionalInputType : IOptionalInputType
    {
        /// <summary>
        /// Builds a temporary with the value set, then returns a copy made by the copy constructor.
        /// </summary>
        public static implicit operator OptionalInputType(InputType value)
        {
            var o = new OptionalInputType();
            o.set_value(value);
            return new OptionalInputType(o);   
        }

        /// <summary>
        /// When the Nullable is empty, set_value is skipped and the result reports no value.
        /// </summary>
        public static implicit operator OptionalInputType(global::System.Nullable<InputType> value)
        {
            var o = new OptionalInputType();
            if (value.HasValue)
            {
                InputType data = value.Value;
                o.set_value(data);
            }    
            return new OptionalInputType(o);
        }

        /// <summary>
        /// Passing a null wrapper throws on has_value; a wrapper without a value gives an empty
        /// Nullable.
        /// </summary>
        public static implicit operator global::System.Nullable<InputType>(OptionalInputType value)
        {
            if (value.has_value())
                return value.get_value();
            else
                return new global::System.Nullable<InputType>();
        }

        public OptionalInputType(OptionalInputType orig)
        {
            // The ternary stores null when orig is empty and a fresh box otherwise.
            value_ = orig.has_value() ? (Enum)(orig.get_value()) : null;
			has_value_ = orig.has_value();
        
        }

        public OptionalInputType()
        {
			value_ = null;
			has_value_ = false;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
		public bool has_value()
		{
			return has_value_;
		}

		public InputType get_value()
		{
			// Casting a null value_ throws, so get_value is only valid after has_value returns
			// true.
			return (InputType)value_;
		}

		public void set_value(InputType value)
		{
			value_ = (System.Enum)value;
			has_value_ = true;
		}
        private System.Enum value_;
		private bool has_value_;

        /// <summary>
        /// Assigns through the ref parameter a wrapper built from the native optional.
        /// </summary>
        internal unsafe static void op_Implicit(ref FenleZo.OptionalInputType a, NativeSdk.NativeOptionalInputType* value)
        {
            a = new FenleZo.OptionalInputType(value);
        }
    }
}
