/*
 * Optional wrapper around one Roles enum value, stored boxed as System.Enum in value_ beside the
 * has_value_ flag. Conversions from Roles and Nullable<Roles> fill a temporary through set_value
 * and return its copy; conversion back returns an empty Nullable<Roles> when nothing is held.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ComVisible(true)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public sealed partial class OptionalRoles: IOptionalRoles {
    public static implicit operator OptionalRoles (Roles value) {
        OptionalRoles result = new OptionalRoles();
        result.set_value(value);
        return (OptionalRoles) new OptionalRoles (result);
    }

    public static implicit operator OptionalRoles (System.Nullable<Roles> value) {
        OptionalRoles result = new OptionalRoles();
        // An empty Nullable skips set_value, so the copy reports has_value false.
        if (value.HasValue) {
            result.set_value(value.Value);
        }
        return (OptionalRoles) new OptionalRoles (result);
    }

    public static implicit operator System.Nullable<Roles> (OptionalRoles value) {
        
        if (value.has_value()) {
            return value.get_value();
        }
        System.Nullable<Roles> none = default(System.Nullable<Roles>);
        return none;
    }

    public OptionalRoles (OptionalRoles orig) {
        if (orig.has_value())
            this.value_ = orig.get_value();
        this.has_value_ = orig.has_value();
    }
    public OptionalRoles () {
        this.value_ = null;
        this.has_value_ = false;
    }


    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool has_value () {
        return this.has_value_;
    }

    public Roles get_value () {
        // Throws NullReferenceException if no value is set; check has_value first.
        return (Roles) this.value_;
    }

    public void set_value (Roles value) {
        // The flag is raised together with the value so has_value reports the newly stored Roles.
        this.value_ = (System.Enum) value;
        this.has_value_ = true;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe void op_Implicit(ref OptionalRoles result, NativeSdk.NativeRoles* value) {
        result = new OptionalRoles(value);
    }
    private System.Enum value_;
    private bool has_value_;
}

}
