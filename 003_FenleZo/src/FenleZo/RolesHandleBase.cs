/*
 * Disposable handle around a native block: Target exposes the pointer, both Dispose paths call
 * ReleaseNative, and Equals matches instances of the same runtime type whose blocks begin with the
 * same 64-bit value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {
public unsafe partial class RolesHandleBase: System.IDisposable {
    internal NativeSdk.StdBlock16_21* Target {get {
        return this.target_;
    }
    }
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
        System.GC.SuppressFinalize(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool Equals(object obj) {
        if (obj != null) {
            System.Type thisType = this.GetType();
            RolesHandleBase other;
            System.Type otherType = obj.GetType();
            if (thisType.Equals(otherType)) {
                other = (RolesHandleBase) obj;
                bool same = *((long*) target_) == *((long*) other.target_);
                // Keeps this alive until the read of its block is complete.
                System.GC.KeepAlive(this);
                // Converting through a byte gives the same result as returning same: true becomes
                // 1 and then true, false becomes 0 and then false.
                return (byte) (same ? 1 : 0) != 0;
            }
        }
        return false;
    }
    private void Destroy() {
        this.ReleaseNative();
    }
    private NativeSdk.StdBlock16_21* target_;
}

}
