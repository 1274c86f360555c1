using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

using WinReceipt = FenleZo.Receipt;

public partial class NativeReceiptHandle : IDisposable {
  /// <summary>
  /// Points to native storage; Equals reads its first eight bytes.
  /// </summary>
  private unsafe NativeSdk.StdBlock16_51* target_;

  private void ReleaseTarget() {
    DestroyTarget();
  }

  /// <summary>
  /// Equal only for the exact same runtime type whose first eight native bytes match, so a subclass
  /// never equals its base.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (obj != null) {
      Type this_type = GetType();
      Type other_type = obj.GetType();
      if (this_type.Equals(other_type)) {
        NativeReceiptHandle other = (NativeReceiptHandle) obj;
        bool same = *(long*) target_ == *(long*) other.target_;
        // Keeps this object alive until the native read is done, so finalization cannot free the
        // target mid-compare.
        GC.KeepAlive(this);
        return same;
      }
    }
    return false;
  }

  internal unsafe NativeSdk.StdBlock16_51* Target {
    get { return target_; }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    DestroyTarget();
  }

  /// <summary>
  /// Suppresses finalization because the native target has already been destroyed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class Receipt : NativeReceiptHandle, IReceipt {

  internal Receipt(WinReceipt windows_value) : base(windows_value) {}

  internal unsafe Receipt(NativeSdk.StdBlock16_51* psdk_value) : base(psdk_value) {
  }
}

}
