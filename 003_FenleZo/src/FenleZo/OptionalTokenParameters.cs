/*
 * Wraps an optional TokenParameters struct for COM, with value_ typed System.ValueType because the
 * payload is a struct. Implicit operators move between TokenParameters, TokenParameters?, and the
 * wrapper. Inbound operators fill a temporary with set_value and return a copy of it. The copy
 * constructor re-boxes the struct so that instances do not share a box. op_Implicit builds the ref
 * slot from a native token-parameters pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class OptionalTokenParameters : IOptionalTokenParameters {
  public static implicit operator OptionalTokenParameters(
      TokenParameters value) {
    OptionalTokenParameters optional = new OptionalTokenParameters();
    optional.set_value(value);
    return new OptionalTokenParameters(optional);
  }

  public static implicit operator OptionalTokenParameters(
      Nullable<TokenParameters> value) {
    OptionalTokenParameters optional = new OptionalTokenParameters();
    if (value.HasValue) {
      optional.set_value(value.Value);
    }
    return new OptionalTokenParameters(optional);
  }

  public static implicit operator Nullable<TokenParameters>(
      OptionalTokenParameters value) {
    if (value.has_value()) {
      return value.get_value();
    }
    return default(Nullable<TokenParameters>);
  }

  /// <summary>
  /// Copying reads the struct out and boxes it again, so the new wrapper's value is its own. The
  /// flag is copied last, and an empty source gives value_ null.
  /// </summary>
  public OptionalTokenParameters(OptionalTokenParameters orig) {
    if (orig.has_value()) {
      TokenParameters _rhs = orig.get_value();
      value_ = _rhs;
    }
    has_value_ = orig.has_value();
  }

  public OptionalTokenParameters() {
    value_ = null;
    has_value_ = false;
  }

#pragma warning disable 1591
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value() {
    return has_value_;
  }

  /// <summary>
  /// Gives back a copy of the struct; an empty wrapper throws NullReferenceException on the unbox.
  /// </summary>
  public TokenParameters get_value() {
    return (TokenParameters) value_;
  }

  internal static unsafe void op_Implicit(
      ref FenleZo.OptionalTokenParameters optional,
      NativeSdk.NativeTokenParameters* value) {

    optional = new FenleZo.OptionalTokenParameters(value);
  }
  private System.ValueType value_;
  private bool has_value_;
}

}
