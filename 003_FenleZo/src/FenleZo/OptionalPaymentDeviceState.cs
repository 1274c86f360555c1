/*
 * Optional holder for a PaymentDeviceState enum value, stored boxed as System.Enum in value_ with
 * has_value_ marking presence. The implicit conversions from PaymentDeviceState and
 * Nullable<PaymentDeviceState> call set_value on a temporary and return a copy, while the
 * conversion back to Nullable yields an empty Nullable when nothing is held.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComVisible(true)]
public sealed partial class OptionalPaymentDeviceState: IOptionalPaymentDeviceState {
    public static implicit operator OptionalPaymentDeviceState (PaymentDeviceState value) {
        OptionalPaymentDeviceState result = new OptionalPaymentDeviceState();
        result.set_value(value);
        return (OptionalPaymentDeviceState) new OptionalPaymentDeviceState (result);
    }

    public static implicit operator OptionalPaymentDeviceState (System.Nullable<PaymentDeviceState> value) {
        OptionalPaymentDeviceState result = new OptionalPaymentDeviceState();
        if (value.HasValue) {
            // A Nullable with no value skips set_value, so the result stays empty.
            result.set_value(value.Value);
        }
        return (OptionalPaymentDeviceState) new OptionalPaymentDeviceState (result);
    }

    public static implicit operator System.Nullable<PaymentDeviceState> (OptionalPaymentDeviceState value) {
        
        if (value.has_value()) {
            return value.get_value();
        }
        System.Nullable<PaymentDeviceState> none = default(System.Nullable<PaymentDeviceState>);
        return none;
    }

    public OptionalPaymentDeviceState (OptionalPaymentDeviceState orig) {
        // Boxes orig's enum value afresh into this instance's own field.
        if (orig.has_value())
            this.value_ = orig.get_value();
        this.has_value_ = orig.has_value();
    }
    public OptionalPaymentDeviceState () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public PaymentDeviceState get_value () {
        // Unboxing fails with NullReferenceException when empty; check has_value first.
        return (PaymentDeviceState) this.value_;
    }

    public void set_value (PaymentDeviceState value) {
        // The box keeps the enum's exact type, which the cast in get_value needs in order to unbox
        // it.
        this.value_ = (System.Enum) value;
        this.has_value_ = true;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalPaymentDeviceState result, NativeSdk.NativePaymentDeviceState* value) {
        result = new OptionalPaymentDeviceState(value);
    }
    private System.Enum value_;
    private bool has_value_;
}

}
