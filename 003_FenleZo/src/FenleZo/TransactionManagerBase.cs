/*
 * Holds the native block behind a transaction manager and manages its lifetime. Target gives the
 * sealed TransactionManager the pointer it resolves the terminal from. Dispose and the finalizer
 * both end in ReleaseTarget. Equals compares two managers by their native contents.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

public partial class TransactionManagerBase : IDisposable
{
    internal unsafe StdBlock16_70* Target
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

    ~TransactionManagerBase()
    {
        Dispose(false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Two managers are equal only when their runtime types match and the first eight bytes
        // each target points at are the same. Separate blocks starting with an equal 64-bit value
        // count as equal.
        if (obj != null && GetType().Equals(obj.GetType()))
        {
            TransactionManagerBase other = (TransactionManagerBase)obj;
            bool result = *(long*)target_ == *(long*)other.target_;
            // Keeps this wrapper reachable, and its target with it, until the comparison has
            // finished.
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
        // Suppressing finalization keeps the finalizer from calling ReleaseTarget again after
        // Dispose.
        GC.SuppressFinalize(this);
    }

    private unsafe StdBlock16_70* target_;
}
