/*
 * Holds either one EmvContact or nothing, with implicit conversions from EmvContact and
 * Nullable<EmvContact> and back to Nullable<EmvContact>. The struct sits boxed in value_ while
 * has_value_ records presence, so has_value must be checked before get_value. Incoming conversions
 * fill a temporary through set_value and return a copy of it made by the copy constructor.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalEmvContact: IOptionalEmvContact {
    public static implicit operator OptionalEmvContact (EmvContact value) {
        OptionalEmvContact result = new OptionalEmvContact();
        result.set_value(value);
        return (OptionalEmvContact) new OptionalEmvContact (result);
    }

    public static implicit operator OptionalEmvContact (System.Nullable<EmvContact> value) {
        OptionalEmvContact result = new OptionalEmvContact();
        if (value.HasValue) {
            EmvContact b_value = value.Value;
            result.set_value(b_value);
        }
        return (OptionalEmvContact) new OptionalEmvContact (result);
    }

    public static implicit operator System.Nullable<EmvContact> (OptionalEmvContact value) {
        
        // value must be a non-null instance, since has_value is called on it directly.
        if (value.has_value()) {
            return value.get_value();
        }
        System.Nullable<EmvContact> none = default(System.Nullable<EmvContact>);
        return none;
    }

    public OptionalEmvContact (OptionalEmvContact orig) {
        if (orig.has_value()) {
            EmvContact inner = orig.get_value();
            this.value_ = inner;
        }
        this.has_value_ = orig.has_value();
    }
    public OptionalEmvContact () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public EmvContact get_value () {
        // Unboxing the null held by an empty instance throws NullReferenceException instead of
        // yielding a default EmvContact.
        return (EmvContact) this.value_;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalEmvContact result, NativeSdk.NativeEmvContact* value) {
        result = new OptionalEmvContact(value);
    }
    private System.ValueType value_;
    private bool has_value_;
}

}
