/*
 * Wraps an optional EmvContactless: value_ holds the boxed struct when has_value_ is true and null
 * otherwise. Implicit conversions run from EmvContactless and Nullable<EmvContactless> into this
 * class and from this class back to Nullable<EmvContactless>; the incoming ones build a temporary
 * via set_value and hand back a copy made by the copy constructor.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalEmvContactless: IOptionalEmvContactless {
    public static implicit operator OptionalEmvContactless (EmvContactless value) {
        OptionalEmvContactless result = new OptionalEmvContactless();
        result.set_value(value);
        return (OptionalEmvContactless) new OptionalEmvContactless (result);
    }

    public static implicit operator OptionalEmvContactless (System.Nullable<EmvContactless> value) {
        OptionalEmvContactless result = new OptionalEmvContactless();
        // A Nullable with no value leaves the temporary empty, so the returned copy reports
        // has_value false.
        if (value.HasValue) {
            EmvContactless b_value = value.Value;
            result.set_value(b_value);
        }
        return (OptionalEmvContactless) new OptionalEmvContactless (result);
    }

    public static implicit operator System.Nullable<EmvContactless> (OptionalEmvContactless value) {
        
        if (value.has_value()) {
            return value.get_value();
        }
        System.Nullable<EmvContactless> none = default(System.Nullable<EmvContactless>);
        return none;
    }

    public OptionalEmvContactless (OptionalEmvContactless orig) {
        if (orig.has_value()) {
            EmvContactless inner = orig.get_value();
            // Assigning reboxes a copy of the struct, though its L2KernelVersions array stays
            // shared with orig.
            this.value_ = inner;
        }
        this.has_value_ = orig.has_value();
    }
    public OptionalEmvContactless () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public EmvContactless get_value () {
        // Call only after has_value returns true: unboxing a null value_ throws
        // NullReferenceException.
        return (EmvContactless) this.value_;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalEmvContactless result, NativeSdk.NativeEmvContactless* value) {
        result = new OptionalEmvContactless(value);
    }
    private System.ValueType value_;
    private bool has_value_;
}

}
