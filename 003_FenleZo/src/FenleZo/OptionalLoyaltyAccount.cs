/*
 * Nullable-style holder for a LoyaltyAccount. value_ keeps a boxed copy and has_value_ says
 * whether one is set. Implicit conversions build it from a LoyaltyAccount or Nullable and turn it
 * back into a Nullable, and a by-ref conversion replaces a variable with a wrapper built from a
 * native optional.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
[ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[ComVisible(true)]
public sealed partial class OptionalLoyaltyAccount : IOptionalLoyaltyAccount
{
  private global::System.ValueType /* struct */ value_;
  private bool has_value_;
  public static implicit operator OptionalLoyaltyAccount(FenleZo.LoyaltyAccount value)
  {
    // Fills a temporary, then returns its copy, so the result always has a value.
    OptionalLoyaltyAccount res = new FenleZo.OptionalLoyaltyAccount();
    res.set_value(value);
    return new FenleZo.OptionalLoyaltyAccount(res);
  }
  public static implicit operator OptionalLoyaltyAccount(global::System.Nullable<FenleZo.LoyaltyAccount> value)
  {
    OptionalLoyaltyAccount res = new FenleZo.OptionalLoyaltyAccount();
    if (value.HasValue)
        res.set_value(value.Value);
    return new FenleZo.OptionalLoyaltyAccount(res);
  }
  public static implicit operator global::System.Nullable<FenleZo.LoyaltyAccount>(OptionalLoyaltyAccount value)
  {
    return value.has_value() ? (global::System.Nullable<FenleZo.LoyaltyAccount>) value.get_value() : default(global::System.Nullable<FenleZo.LoyaltyAccount>);
  }
  /// <summary>
  /// Unboxes and boxes again, giving the copy its own box; a null orig throws.
  /// </summary>
  public OptionalLoyaltyAccount(OptionalLoyaltyAccount orig)
  {
    if (orig.has_value())
    {
      FenleZo.LoyaltyAccount unmanaged_value = orig.get_value();
      value_ = unmanaged_value;
    }
    has_value_ = orig.has_value();
  }
  public OptionalLoyaltyAccount()
  {
    value_ = null;
    has_value_ = false;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool has_value()
  {
    return has_value_;
  }
  public FenleZo.LoyaltyAccount get_value()
  {
    // Unboxing null throws on an empty wrapper; call has_value first.
    return (FenleZo.LoyaltyAccount) value_;
  }
  [global::System.Runtime.CompilerServices.SpecialName]
  internal static unsafe void op_Implicit(ref OptionalLoyaltyAccount a, global::NativeSdk.NativeOptionalLoyaltyAccount* value)
  {
    a = new FenleZo.OptionalLoyaltyAccount(value);
  }
}
}
