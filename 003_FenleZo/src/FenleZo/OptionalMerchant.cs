/*
 * Optional holder for one Merchant value, boxed in value_ and flagged by has_value_. Conversions
 * in from Merchant or Nullable<Merchant> go through set_value on a temporary and return a copy;
 * conversion out yields a Nullable that is empty when has_value is false.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComVisible(true)]
public sealed partial class OptionalMerchant: IOptionalMerchant {
    public static implicit operator OptionalMerchant (Merchant value) {
        OptionalMerchant result = new OptionalMerchant();
        result.set_value(value);
        return (OptionalMerchant) new OptionalMerchant (result);
    }

    public static implicit operator OptionalMerchant (System.Nullable<Merchant> value) {
        OptionalMerchant result = new OptionalMerchant();
        if (value.HasValue) {
            Merchant b_value = value.Value;
            result.set_value(b_value);
        }
        return (OptionalMerchant) new OptionalMerchant (result);
    }

    public static implicit operator System.Nullable<Merchant> (OptionalMerchant value) {
        
        if (value.has_value()) {
            // Returning the Merchant here converts it into a Nullable<Merchant> with HasValue
            // true.
            return value.get_value();
        }
        System.Nullable<Merchant> none = default(System.Nullable<Merchant>);
        return none;
    }

    public OptionalMerchant (OptionalMerchant orig) {
        if (orig.has_value()) {
            Merchant inner = orig.get_value();
            this.value_ = inner;
        }
        // When orig is empty, value_ keeps its default null and the flag is copied as false.
        this.has_value_ = orig.has_value();
    }
    public OptionalMerchant () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public Merchant get_value () {
        // Throws NullReferenceException on an empty instance, since value_ is null and cannot be
        // unboxed.
        return (Merchant) this.value_;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalMerchant result, NativeSdk.NativeMerchant* value) {
        result = new OptionalMerchant(value);
    }
    private System.ValueType value_;
    private bool has_value_;
}

}
