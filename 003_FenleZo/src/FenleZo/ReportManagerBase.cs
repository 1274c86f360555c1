/*
 * Holds the native block behind a report manager and manages its lifetime. Target gives the sealed
 * ReportManager its pointer for terminal lookups. Dispose and the finalizer both end in
 * ReleaseTarget. Equals compares two managers by what their native blocks hold.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo;

public partial class ReportManagerBase : IDisposable
{
    internal unsafe StdBlock16_57* Target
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

    ~ReportManagerBase()
    {
        Dispose(false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Two managers are equal only if they have the same runtime type and the first eight bytes
        // behind each target match. Distinct blocks that begin with the same 64-bit value compare
        // equal.
        if (obj != null && GetType().Equals(obj.GetType()))
        {
            ReportManagerBase other = (ReportManagerBase)obj;
            bool result = *(long*)target_ == *(long*)other.target_;
            // Keeps this wrapper, and so its target, reachable until the comparison has finished.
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
        // Stops the finalizer from calling ReleaseTarget a second time after an explicit Dispose.
        GC.SuppressFinalize(this);
    }

    private unsafe StdBlock16_57* target_;
}
