/*
 * Stores an optional KeyedEntryPromptOption as a boxed enum plus a presence flag. COM clients
 * reach it only through IOptionalKeyedEntryPromptOption, because no class interface is generated.
 * Implicit conversions go between this type, KeyedEntryPromptOption and its nullable form, and the
 * internal op_Implicit rebuilds the caller's reference from a native optional pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Optional wrapper for KeyedEntryPromptOption since C# lacks std::optional 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed partial class OptionalKeyedEntryPromptOption : IOptionalKeyedEntryPromptOption
    {
        /// <summary>
        /// Fills a temporary through set_value and returns a copy of it, so the result always has
        /// has_value() true.
        /// </summary>
        public static implicit operator OptionalKeyedEntryPromptOption(KeyedEntryPromptOption value) {
		    var ret = new OptionalKeyedEntryPromptOption();
		    ret.set_value(value);
            return new OptionalKeyedEntryPromptOption(ret);
	    }

	    /// <summary>
	    /// When the argument is null, the temporary is left empty. For example,
	    /// (KeyedEntryPromptOption?)null gives an instance whose has_value() is false, while a
	    /// present value is stored through set_value.
	    /// </summary>
	    public static implicit operator OptionalKeyedEntryPromptOption(KeyedEntryPromptOption? value) {
		    var ret = new OptionalKeyedEntryPromptOption();
		    if (value.HasValue) {
			    ret.set_value(value.Value);
            }
            return new OptionalKeyedEntryPromptOption(ret);
	    }

	    /// <summary>
	    /// An empty instance becomes null, and a filled one becomes its stored option.
	    /// </summary>
	    public static implicit operator KeyedEntryPromptOption?(OptionalKeyedEntryPromptOption value) {
		    if (value.has_value()) {
                return value.get_value();
		    } else {
			    return null;
		    }
	    }

        /// <summary>
        /// Copies both fields, so the new instance reports the same presence and value as orig.
        /// </summary>
        public OptionalKeyedEntryPromptOption(OptionalKeyedEntryPromptOption orig) {
            value_ = orig.value_;
            has_value_ = orig.has_value_;
        }

        public OptionalKeyedEntryPromptOption() {
            value_ = null;
            has_value_ = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool has_value() {
            return has_value_;
        }

        /// <summary>
        /// Unboxes value_. Call this only when has_value() is true, because an empty instance holds
        /// null.
        /// </summary>
        public KeyedEntryPromptOption get_value() {
            return (KeyedEntryPromptOption)value_;
        }

        public void set_value(KeyedEntryPromptOption value) {
            value_ = value;
            has_value_ = true;
        }
        
        /// <summary>
        /// Converts C++ std::optional to C# OptionalKeyedEntryPromptOption
        /// </summary>
        /// <param name="value">C++ optional instance</param>
        internal static unsafe void op_Implicit(ref OptionalKeyedEntryPromptOption a, NativeSdk.NativeOptionalKeyedEntryPromptOption* value) {
            a = new OptionalKeyedEntryPromptOption(value);
        }

        /// <summary>
        /// Holds the boxed enum value and is null while empty. has_value_ alone says whether a
        /// value is present.
        /// </summary>
        private System.Enum value_;
        private bool has_value_;
    }
}
