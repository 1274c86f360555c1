/*
 * Wraps a native block in a disposable managed handle and layers five login strings on top of it.
 * CredentialsHandleBase holds the block pointer, hands it to subclasses as Target, and runs
 * ReleaseNative from either Dispose path. LoginCredentials keeps no fields of its own: each
 * property passes Target and a field name to Module1, so every read and write goes to the block.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {
public unsafe partial class CredentialsHandleBase: System.IDisposable {
    internal NativeSdk.StdBlock16_28* Target {get {
        return this.target_;
    }
    }
    /// <summary>
    /// The disposing flag does not change the outcome: both branches call ReleaseNative.
    /// </summary>
    [HandleProcessCorruptedStateExceptions] protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            this.ReleaseNative();
            return;
        } else {
            this.ReleaseNative();
        }
    }

    public void Dispose() {
        this.Dispose(true);
        // Called after the release so any finalizer of this object does not run it again.
        System.GC.SuppressFinalize(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool Equals(object obj) {
        // Equal only when obj is non-null, has exactly the same runtime type, and both native
        // blocks begin with the same 64-bit value; a subclass instance never equals a base
        // instance.
        if (obj != null) {
            System.Type thisType = this.GetType();
            CredentialsHandleBase other;
            System.Type otherType = obj.GetType();
            if (thisType.Equals(otherType)) {
                other = (CredentialsHandleBase) obj;
                // Compares the values stored at each block's start, not the pointers, so two
                // separate blocks that both begin with 7 count as equal.
                bool same = *((long*) target_) == *((long*) other.target_);
                // Keeps this object reachable until the read above finishes, so its block is not
                // released mid-comparison.
                System.GC.KeepAlive(this);
                return same;
            }
        }
        return false;
    }
    private void Destroy() {
        this.ReleaseNative();
    }
    private NativeSdk.StdBlock16_28* target_;
}

}
namespace FenleZo {

[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComVisible(true)]
public sealed class LoginCredentials: CredentialsHandleBase, ILoginCredentials {
    internal LoginCredentials(LoginCredentials windows_value) : base(windows_value) {
    }
    internal unsafe LoginCredentials(NativeSdk.StdBlock16_28* psdk_value) : base(psdk_value) {
    }

    /// <summary>
    /// The only public constructor; the internal ones take an existing LoginCredentials or a native
    /// block.
    /// </summary>
    public LoginCredentials() : base() {}

    public unsafe string MerchantId {
        get { return Module1.GetValue<string>(Target, "MerchantId"); }
        set { Module1.SetValue(Target, "MerchantId", value); }
    }

    public unsafe string OperatorLocale {
        get { return Module1.GetValue<string>(Target, "OperatorLocale"); }
        set { Module1.SetValue(Target, "OperatorLocale", value); }
    }

    public unsafe string Password {
        get { return Module1.GetValue<string>(Target, "Password"); }
        set { Module1.SetValue(Target, "Password", value); }
    }

    public unsafe string ShiftNumber {
        get { return Module1.GetValue<string>(Target, "ShiftNumber"); }
        set { Module1.SetValue(Target, "ShiftNumber", value); }
    }

    public unsafe string UserId {
        get { return Module1.GetValue<string>(Target, "UserId"); }
        set { Module1.SetValue(Target, "UserId", value); }
    }
}

}
