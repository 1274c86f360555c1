/*
 * Stores the native host response pointer, exposes it to HostResponse as Target, and frees it
 * through ReleaseTarget from both Dispose overloads.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Owns the native host response object.</summary>
  public partial class HostResponseHandle : IDisposable
  {
    private unsafe NativeSdk.StdBlock16_25* target_;

    private void DestroyTarget()
    {
      ReleaseTarget();
    }

    /// <summary>Two handles are equal when they refer to the same native object.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      if (obj == null || !GetType().Equals(obj.GetType()))
      {
        return false;
      }
      var other = (HostResponseHandle)obj;
      // Equality rests on the 64-bit values at the start of the two targets; a different runtime
      // type has already returned false.
      bool same = *(long*)target_ == *(long*)other.target_;
      GC.KeepAlive(this);
      return same;
    }

    internal unsafe NativeSdk.StdBlock16_25* Target => target_;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ReleaseTarget();
    }

    public void Dispose()
    {
      Dispose(true);
      // Finalization is suppressed after Dispose(true), because the native object has been
      // released by then.
      GC.SuppressFinalize(this);
    }
  }
}
