/*
 * Defines an immutable value made of a token creation method, a scope string, and a token type.
 * Its fields are set only by the constructor and are read through getters. The internal
 * op_Implicit builds an instance from a native block through Module1.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {
[ComVisible(true)]
public struct TokenParameters {
  public TokenParameters(
      TokenCreationMethod creationMethod,
      string scope,
      TokenType tokenType) {
    creationMethod_ = creationMethod;
    scope_ = scope;
    tokenType_ = tokenType;
  }

  public TokenCreationMethod CreationMethod {
    get { return creationMethod_; }
  }

  public string Scope {
    get { return scope_; }
  }

  public TokenType TokenType {
    get { return tokenType_; }
  }

  private TokenCreationMethod creationMethod_;
  /// <summary>
  /// A default TokenParameters leaves scope_ null and both enums at their zero value.
  /// </summary>
  private string scope_;
  private TokenType tokenType_;

  /// <summary>
  /// The native value block holds the boxed struct under "Value".
  /// </summary>
  internal static unsafe TokenParameters op_Implicit(fenlezo.TokenParameters* native) {
    return Module1.GetValue<TokenParameters>(native, "Value");
  }
}

}
