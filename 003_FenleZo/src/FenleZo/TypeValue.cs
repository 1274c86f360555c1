using System;
using System.Runtime.InteropServices;

namespace FenleZo {

/// <summary>
/// Immutable pair of strings; the default struct holds null for both.
/// </summary>
[ComVisible(true)]
public struct TypeValue {
  public TypeValue(string type, string value) {
    type_ = type;
    value_ = value;
  }

  public string Type {
    get { return type_; }
  }

  public string Value {
    get { return value_; }
  }

  private string type_;
  private string value_;

  /// <summary>
  /// The native value block holds the boxed struct under "Value".
  /// </summary>
  internal static unsafe TypeValue op_Implicit(fenlezo.TypeValue* native) {
    return Module1.GetValue<TypeValue>(native, "Value");
  }
}

}
