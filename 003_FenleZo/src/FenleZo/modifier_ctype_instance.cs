using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

using WinModifier = FenleZo.Modifier;

public partial class NativeModifierHandle : IDisposable {
  /// <summary>
  /// Points to native storage; Equals reads its first eight bytes.
  /// </summary>
  private unsafe NativeSdk.StdBlock16_38* target_;

  private void ReleaseTarget() {
    DestroyTarget();
  }

  /// <summary>
  /// Equal only for the exact same runtime type whose first eight native bytes match.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (obj != null) {
      Type this_type = GetType();
      Type other_type = obj.GetType();
      if (this_type.Equals(other_type)) {
        NativeModifierHandle other = (NativeModifierHandle) obj;
        bool same = *(long*) target_ == *(long*) other.target_;
        // Keeps this object alive until the native read is done, so finalization cannot free the
        // target mid-compare.
        GC.KeepAlive(this);
        return same;
      }
    }
    return false;
  }

  internal unsafe NativeSdk.StdBlock16_38* Target {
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
public sealed class Modifier : NativeModifierHandle, IModifier {

  internal Modifier(WinModifier windows_value) : base(windows_value) {}

  internal unsafe Modifier(NativeSdk.StdBlock16_38* psdk_value) : base(psdk_value) {
  }
}

}
