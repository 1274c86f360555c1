/*
 * Optional holder for a PsdkLogLevel enum value: value_ keeps it boxed as System.Enum and
 * has_value_ says whether it is set. Implicit conversions in from PsdkLogLevel or
 * Nullable<PsdkLogLevel> go through set_value on a temporary and return a copy; the conversion out
 * gives an empty Nullable when unset.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComVisible(true)]
public sealed partial class OptionalPsdkLogLevel: IOptionalPsdkLogLevel {
    public static implicit operator OptionalPsdkLogLevel (PsdkLogLevel value) {
        OptionalPsdkLogLevel result = new OptionalPsdkLogLevel();
        result.set_value(value);
        return (OptionalPsdkLogLevel) new OptionalPsdkLogLevel (result);
    }

    public static implicit operator OptionalPsdkLogLevel (System.Nullable<PsdkLogLevel> value) {
        OptionalPsdkLogLevel result = new OptionalPsdkLogLevel();
        if (value.HasValue) {
            result.set_value(value.Value);
        }
        return (OptionalPsdkLogLevel) new OptionalPsdkLogLevel (result);
    }

    public static implicit operator System.Nullable<PsdkLogLevel> (OptionalPsdkLogLevel value) {
        
        // The caller must pass a non-null instance, since has_value is called on it without a
        // check.
        if (value.has_value()) {
            return value.get_value();
        }
        System.Nullable<PsdkLogLevel> none = default(System.Nullable<PsdkLogLevel>);
        return none;
    }

    public OptionalPsdkLogLevel (OptionalPsdkLogLevel orig) {
        if (orig.has_value())
            this.value_ = orig.get_value();
        // The flag follows orig even when it is false, leaving value_ null.
        this.has_value_ = orig.has_value();
    }
    public OptionalPsdkLogLevel () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public PsdkLogLevel get_value () {
        // An unset instance holds null, and unboxing null throws NullReferenceException.
        return (PsdkLogLevel) this.value_;
    }

    public void set_value (PsdkLogLevel value) {
        // Setting a value also sets the flag, so a later has_value returns true.
        this.value_ = (System.Enum) value;
        this.has_value_ = true;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalPsdkLogLevel result, NativeSdk.NativePsdkLogLevel* value) {
        result = new OptionalPsdkLogLevel(value);
    }
    private System.Enum value_;
    private bool has_value_;
}

}
