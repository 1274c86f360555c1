/*
 * Exposes VAS command settings held in a native block as a COM-visible class.
 * NativeVasCommandsHandle keeps the pointer and handles equality and disposal. VasCommands maps
 * each property to a named field that Module1 reads or writes on Target. Arrays are cloned on both
 * read and write. PollTime is read as a boxed int and wrapped as OptionalInt32.
 * TerminalCapabilities moves between NfcVasMode? and OptionalNfcVasMode through that wrapper's
 * implicit operators.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

public partial class NativeVasCommandsHandle : IDisposable {
  /// <summary>
  /// Native command block read and written by every property through Target.
  /// </summary>
  private unsafe NativeSdk.StdBlock16_77* target_;

  private void ReleaseTarget() {
    DestroyTarget();
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (obj != null) {
      Type this_type = GetType();
      Type other_type = obj.GetType();
      if (this_type.Equals(other_type)) {
        NativeVasCommandsHandle other = (NativeVasCommandsHandle) obj;
        bool same = *(long*) target_ == *(long*) other.target_;
        // Keeps both objects alive until the native read is done, so finalization cannot free
        // either target mid-compare.
        GC.KeepAlive(this);
        GC.KeepAlive(other);
        return same;
      }
    }
    return false;
  }

  internal unsafe NativeSdk.StdBlock16_77* Target {
    get { return target_; }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    DestroyTarget();
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class VasCommands : NativeVasCommandsHandle, IVasCommands {

  internal VasCommands(VasCommands windows_value) : base(windows_value) {}

  internal unsafe VasCommands(NativeSdk.StdBlock16_77* psdk_value) : base(psdk_value) {
  }

  public VasCommands() : base() {}

  public unsafe string AuthParam {
    get { return Module1.GetValue<string>(Target, "AuthParam"); }
    // String fields are stored as given, including null.
    set { Module1.SetValue(Target, "AuthParam", value); }
  }

  public unsafe string CmdType {
    get { return Module1.GetValue<string>(Target, "CmdType"); }
    set { Module1.SetValue(Target, "CmdType", value); }
  }

  public unsafe string ConfigurationType {
    get { return Module1.GetValue<string>(Target, "ConfigurationType"); }
    set { Module1.SetValue(Target, "ConfigurationType", value); }
  }

  public unsafe string ConfigurationVersion {
    get { return Module1.GetValue<string>(Target, "ConfigurationVersion"); }
    set { Module1.SetValue(Target, "ConfigurationVersion", value); }
  }

  public unsafe TypeValue[] CustomerData {
    // TypeValue is a struct, so Clone copies each element. The caller's array and the stored one
    // stay independent.
    get { return (TypeValue[])Module1.GetValue<TypeValue[]>(Target, "CustomerData")?.Clone(); }
    set { Module1.SetValue(Target, "CustomerData", (TypeValue[])value?.Clone()); }
  }

  public unsafe string EncrParam {
    get { return Module1.GetValue<string>(Target, "EncrParam"); }
    set { Module1.SetValue(Target, "EncrParam", value); }
  }

  public unsafe string PollTech {
    get { return Module1.GetValue<string>(Target, "PollTech"); }
    set { Module1.SetValue(Target, "PollTech", value); }
  }

  public unsafe OptionalInt32 PollTime {
    get {
      var result = new OptionalInt32();
      // A missing value gives an empty OptionalInt32. A present one must be a boxed int, or the
      // unboxing cast throws InvalidCastException.
      var stored = Module1.GetValue<object>(Target, "PollTime");
      if (stored != null)
        result.set_value((int)stored);
      return result;
    }
    // An empty or null wrapper stores null; otherwise the int is boxed.
    set { Module1.SetValue(Target, "PollTime", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string[] ServiceTypes {
    // Returns a copy so callers cannot change the stored list. Strings are immutable, so the
    // shallow copy is enough.
    get { return (string[])Module1.GetValue<string[]>(Target, "ServiceTypes")?.Clone(); }
    set { Module1.SetValue(Target, "ServiceTypes", (string[])value?.Clone()); }
  }

  public unsafe OptionalNfcVasMode TerminalCapabilities {
    get {
      // A null NfcVasMode? becomes an empty OptionalNfcVasMode through its implicit operator.
      return Module1.GetValue<NfcVasMode?>(Target, "TerminalCapabilities");
    }
    // Boxes the NfcVasMode only when the wrapper has a value; otherwise it stores null.
    set { Module1.SetValue(Target, "TerminalCapabilities", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string[] TerminalSources {
    get { return (string[])Module1.GetValue<string[]>(Target, "TerminalSources")?.Clone(); }
    set { Module1.SetValue(Target, "TerminalSources", (string[])value?.Clone()); }
  }
}

}
