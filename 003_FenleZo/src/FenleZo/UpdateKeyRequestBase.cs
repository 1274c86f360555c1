/*
 * Holds the native block behind a key-update request and manages its lifetime. Target gives the
 * sealed UpdateKeyRequest the pointer it stores fields on. Dispose and the finalizer both end in
 * ReleaseTarget. Equals compares two requests by their native contents.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

public partial class UpdateKeyRequestBase : IDisposable
{
    internal unsafe StdBlock16_73* Target
    {
        get
        {
            return target_;
        }
    }

    private void DestroyTarget()
    {
        ReleaseTarget();
    }

    ~UpdateKeyRequestBase()
    {
        Dispose(false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Two requests are equal only if they share a runtime type and the first eight bytes
        // behind each target are the same. Blocks that merely begin with the same 64-bit value
        // compare equal.
        if (obj != null && GetType().Equals(obj.GetType()))
        {
            UpdateKeyRequestBase other = (UpdateKeyRequestBase)obj;
            bool result = *(long*)target_ == *(long*)other.target_;
            // Keeps this wrapper, and so its target, reachable until the comparison completes.
            GC.KeepAlive(this);
            return result;
        }
        return false;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseTarget();
            return;
        }
        ReleaseTarget();
    }

    public void Dispose()
    {
        Dispose(true);
        // Prevents the finalizer from calling ReleaseTarget again once Dispose has run.
        GC.SuppressFinalize(this);
    }

    private unsafe StdBlock16_73* target_;
}
