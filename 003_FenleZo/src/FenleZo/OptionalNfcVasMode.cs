/*
 * Carries an NfcVasMode that may be missing, as a COM-visible object. The value is stored boxed in
 * value_ beside a has_value_ flag. Conversions run from NfcVasMode or NfcVasMode? into the wrapper
 * and from the wrapper back to NfcVasMode?. Every inbound conversion sets up a scratch instance
 * with set_value, then hands back a copy built by the copy constructor. op_Implicit replaces a
 * caller's ref variable with an instance made from a native pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalNfcVasMode : IOptionalNfcVasMode {
  public static implicit operator OptionalNfcVasMode(NfcVasMode value) {
    OptionalNfcVasMode optional = new OptionalNfcVasMode();
    optional.set_value(value);
    return new OptionalNfcVasMode(optional);
  }

  public static implicit operator OptionalNfcVasMode(
      Nullable<NfcVasMode> value) {
    OptionalNfcVasMode optional = new OptionalNfcVasMode();
    if (value.HasValue) {
      optional.set_value(value.Value);
    }
    return new OptionalNfcVasMode(optional);
  }

  public static implicit operator Nullable<NfcVasMode>(
      OptionalNfcVasMode value) {
    // The value is read only when has_value reports true; otherwise the result is default, which
    // for a nullable is null.
    if (value.has_value()) {
      return value.get_value();
    }
    return default(Nullable<NfcVasMode>);
  }

  public OptionalNfcVasMode(OptionalNfcVasMode orig) {
    if (orig.has_value()) {
      value_ = orig.get_value();
    }
    has_value_ = orig.has_value();
  }

  public OptionalNfcVasMode() {
    value_ = null;
    has_value_ = false;
  }

#pragma warning disable 1591
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value() {
    return has_value_;
  }

  /// <summary>
  /// Unboxing a null value_ throws NullReferenceException, so an empty wrapper must not be read
  /// this way.
  /// </summary>
  public NfcVasMode get_value() {
    return (NfcVasMode) value_;
  }

  public void set_value(NfcVasMode value) {
    value_ = value;
    has_value_ = true;
  }

  internal static unsafe void op_Implicit(
      ref FenleZo.OptionalNfcVasMode optional,
      NativeSdk.NativeNfcVasMode* value) {

    optional = new FenleZo.OptionalNfcVasMode(value);
  }
  private System.Enum value_;
  private bool has_value_;
}

}
