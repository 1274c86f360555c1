/*
 * Holds zero or one PsdkDeviceInformation, boxed in value_ with has_value_ as the presence flag,
 * and converts implicitly from the struct, from Nullable<PsdkDeviceInformation>, and back to
 * Nullable. Incoming conversions fill a temporary via set_value and return a copy-constructed
 * instance.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComVisible(true)]
public sealed partial class OptionalPsdkDeviceInformation: IOptionalPsdkDeviceInformation {
    public static implicit operator OptionalPsdkDeviceInformation (PsdkDeviceInformation value) {
        OptionalPsdkDeviceInformation result = new OptionalPsdkDeviceInformation();
        result.set_value(value);
        return (OptionalPsdkDeviceInformation) new OptionalPsdkDeviceInformation (result);
    }

    public static implicit operator OptionalPsdkDeviceInformation (System.Nullable<PsdkDeviceInformation> value) {
        OptionalPsdkDeviceInformation result = new OptionalPsdkDeviceInformation();
        // Null input leaves the temporary empty rather than storing a default struct.
        if (value.HasValue) {
            PsdkDeviceInformation b_value = value.Value;
            result.set_value(b_value);
        }
        return (OptionalPsdkDeviceInformation) new OptionalPsdkDeviceInformation (result);
    }

    public static implicit operator System.Nullable<PsdkDeviceInformation> (OptionalPsdkDeviceInformation value) {
        
        if (value.has_value()) {
            return value.get_value();
        }
        System.Nullable<PsdkDeviceInformation> none = default(System.Nullable<PsdkDeviceInformation>);
        return none;
    }

    public OptionalPsdkDeviceInformation (OptionalPsdkDeviceInformation orig) {
        if (orig.has_value()) {
            PsdkDeviceInformation inner = orig.get_value();
            // Reboxes a copy of the struct; its arrays and OptionalTerminalPaymentConfig field are
            // references, so orig and the copy still share them.
            this.value_ = inner;
        }
        this.has_value_ = orig.has_value();
    }
    public OptionalPsdkDeviceInformation () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public PsdkDeviceInformation get_value () {
        // On an empty instance value_ is null and this cast throws NullReferenceException, so
        // callers check has_value first.
        return (PsdkDeviceInformation) this.value_;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalPsdkDeviceInformation result, NativeSdk.NativePsdkDeviceInformation* value) {
        // Hands the native pointer to the matching constructor and stores the new instance in
        // result, replacing whatever it referenced.
        result = new OptionalPsdkDeviceInformation(value);
    }
    private System.ValueType value_;
    private bool has_value_;
}

}
