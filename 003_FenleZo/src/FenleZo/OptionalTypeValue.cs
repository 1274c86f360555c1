/*
 * Holds a TypeValue struct that may be absent, exposed to COM. value_ is typed System.ValueType to
 * carry the boxed struct, and has_value_ marks presence. Implicit conversions link TypeValue,
 * TypeValue?, and this wrapper. The inbound conversions copy a temporary. The native op_Implicit
 * reassigns a ref variable from a native TypeValue pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalTypeValue : IOptionalTypeValue {
  public static implicit operator OptionalTypeValue(TypeValue value) {
    OptionalTypeValue optional = new OptionalTypeValue();
    optional.set_value(value);
    return new OptionalTypeValue(optional);
  }

  public static implicit operator OptionalTypeValue(
      Nullable<TypeValue> value) {
    OptionalTypeValue optional = new OptionalTypeValue();
    if (value.HasValue) {
      optional.set_value(value.Value);
    }
    return new OptionalTypeValue(optional);
  }

  public static implicit operator Nullable<TypeValue>(
      OptionalTypeValue value) {
    if (value.has_value()) {
      return value.get_value();
    }
    return default(Nullable<TypeValue>);
  }

  /// <summary>
  /// Boxes the struct again after reading it, so the copy and the source keep separate values.
  /// </summary>
  public OptionalTypeValue(OptionalTypeValue orig) {
    if (orig.has_value()) {
      TypeValue _rhs = orig.get_value();
      value_ = _rhs;
    }
    has_value_ = orig.has_value();
  }

  public OptionalTypeValue() {
    value_ = null;
    has_value_ = false;
  }

#pragma warning disable 1591
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value() {
    return has_value_;
  }

  /// <summary>
  /// Returns a struct copy; an empty wrapper throws NullReferenceException.
  /// </summary>
  public TypeValue get_value() {
    return (TypeValue) value_;
  }

  internal static unsafe void op_Implicit(
      ref FenleZo.OptionalTypeValue optional,
      NativeSdk.NativeTypeValue* value) {

    optional = new FenleZo.OptionalTypeValue(value);
  }
  private System.ValueType value_;
  private bool has_value_;
}

}
