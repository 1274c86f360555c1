/*
 * Owns the raw pointer to the native basket manager, exposes it as Target for the derived wrapper,
 * and passes it to ReleaseTarget when disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Owns the native basket manager object.</summary>
  public partial class BasketManagerHandle : IDisposable
  {
    private unsafe NativeSdk.StdBlock16_03* target_;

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
      var other = (BasketManagerHandle)obj;
      // Compares the 64-bit values stored at the start of each target, not the pointer addresses
      // themselves. A different runtime type was already rejected above, so a BasketManager never
      // equals a plain BasketManagerHandle.
      bool same = *(long*)target_ == *(long*)other.target_;
      GC.KeepAlive(this);
      return same;
    }

    internal unsafe NativeSdk.StdBlock16_03* Target => target_;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ReleaseTarget();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
