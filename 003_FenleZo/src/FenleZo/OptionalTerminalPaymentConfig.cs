/*
 * Holds an optional TerminalPaymentConfig, boxed in value_ with has_value_ recording presence, and
 * converts implicitly from TerminalPaymentConfig and Nullable<TerminalPaymentConfig> and back to
 * Nullable. TerminalPaymentConfig itself carries OptionalEmvContact and OptionalEmvContactless, so
 * this holder sits one level above those optionals. Incoming conversions use set_value on a
 * temporary, then return a copy.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComVisible(true)]
public sealed partial class OptionalTerminalPaymentConfig: IOptionalTerminalPaymentConfig {
    public static implicit operator OptionalTerminalPaymentConfig (TerminalPaymentConfig value) {
        OptionalTerminalPaymentConfig result = new OptionalTerminalPaymentConfig();
        result.set_value(value);
        return (OptionalTerminalPaymentConfig) new OptionalTerminalPaymentConfig (result);
    }

    public static implicit operator OptionalTerminalPaymentConfig (System.Nullable<TerminalPaymentConfig> value) {
        OptionalTerminalPaymentConfig result = new OptionalTerminalPaymentConfig();
        // An absent value leaves the result empty, so it maps back to an empty Nullable.
        if (value.HasValue) {
            TerminalPaymentConfig b_value = value.Value;
            result.set_value(b_value);
        }
        return (OptionalTerminalPaymentConfig) new OptionalTerminalPaymentConfig (result);
    }

    public static implicit operator System.Nullable<TerminalPaymentConfig> (OptionalTerminalPaymentConfig value) {
        
        if (value.has_value()) {
            return value.get_value();
        }
        System.Nullable<TerminalPaymentConfig> none = default(System.Nullable<TerminalPaymentConfig>);
        return none;
    }

    public OptionalTerminalPaymentConfig (OptionalTerminalPaymentConfig orig) {
        if (orig.has_value()) {
            TerminalPaymentConfig inner = orig.get_value();
            // Reboxing copies the struct, but its arrays and nested optional objects are shared
            // with orig by reference.
            this.value_ = inner;
        }
        this.has_value_ = orig.has_value();
    }
    public OptionalTerminalPaymentConfig () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public TerminalPaymentConfig get_value () {
        // Unboxing the null of an empty instance throws NullReferenceException.
        return (TerminalPaymentConfig) this.value_;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalTerminalPaymentConfig result, NativeSdk.NativeHandle21* value) {
        // The native pointer goes to the matching constructor; result is replaced, not updated.
        result = new OptionalTerminalPaymentConfig(value);
    }
    private System.ValueType value_;
    private bool has_value_;
}

}
