/*
 * Wraps an optional ReceiptDataTyped struct for COM callers. Because the payload is a struct and
 * not an enum, value_ is typed as System.ValueType. The wrapper mirrors the enum wrappers: two
 * conversions go into the wrapper and one goes back out to ReceiptDataTyped?. Each conversion into
 * the wrapper builds through set_value and then copies. The native op_Implicit assigns a fresh
 * wrapper built from the native receipt data pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalReceiptDataTyped : IOptionalReceiptDataTyped {
  public static implicit operator OptionalReceiptDataTyped(ReceiptDataTyped value) {
    OptionalReceiptDataTyped optional = new OptionalReceiptDataTyped();
    optional.set_value(value);
    return new OptionalReceiptDataTyped(optional);
  }

  public static implicit operator OptionalReceiptDataTyped(
      Nullable<ReceiptDataTyped> value) {
    OptionalReceiptDataTyped optional = new OptionalReceiptDataTyped();
    if (value.HasValue) {
      optional.set_value(value.Value);
    }
    return new OptionalReceiptDataTyped(optional);
  }

  public static implicit operator Nullable<ReceiptDataTyped>(
      OptionalReceiptDataTyped value) {
    if (value.has_value()) {
      return value.get_value();
    }
    return default(Nullable<ReceiptDataTyped>);
  }

  /// <summary>
  /// The struct is read into a local and then boxed again, so the new wrapper owns its own boxed
  /// copy. An empty source leaves value_ null and has_value_ false.
  /// </summary>
  public OptionalReceiptDataTyped(OptionalReceiptDataTyped orig) {
    if (orig.has_value()) {
      ReceiptDataTyped _rhs = orig.get_value();
      value_ = _rhs;
    }
    has_value_ = orig.has_value();
  }

  public OptionalReceiptDataTyped() {
    value_ = null;
    has_value_ = false;
  }

#pragma warning disable 1591
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value() {
    return has_value_;
  }

  /// <summary>
  /// Returns an unboxed copy, so changing the returned struct does not change the wrapper. An empty
  /// wrapper throws NullReferenceException here.
  /// </summary>
  public ReceiptDataTyped get_value() {
    return (ReceiptDataTyped) value_;
  }

  internal static unsafe void op_Implicit(
      ref FenleZo.OptionalReceiptDataTyped optional,
      NativeSdk.NativeReceiptData* value) {

    optional = new FenleZo.OptionalReceiptDataTyped(value);
  }
  private System.ValueType value_;
  private bool has_value_;
}

}
