/*
 * Holds the native block behind an encryption request and manages its lifetime. Target gives the
 * sealed EncryptionRequest the pointer it writes fields to. Dispose and the finalizer both end in
 * ReleaseTarget. Equals compares two wrappers by their native contents.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

public partial class EncryptionRequestBase : IDisposable
{
    internal unsafe StdBlock16_22* Target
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

    ~EncryptionRequestBase()
    {
        Dispose(false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Two wrappers are equal only if they have the same runtime type and the first eight bytes
        // their targets point at match. Two distinct blocks that start with the same 64-bit value
        // therefore compare equal.
        if (obj != null && GetType().Equals(obj.GetType()))
        {
            EncryptionRequestBase other = (EncryptionRequestBase)obj;
            bool result = *(long*)target_ == *(long*)other.target_;
            // Keeps this wrapper, and so its target, reachable until the comparison is done.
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
        // Stops the finalizer from calling ReleaseTarget again after an explicit Dispose.
        GC.SuppressFinalize(this);
    }

    private unsafe StdBlock16_22* target_;
}
