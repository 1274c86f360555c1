/*
 * Exposes a donation line that lives in a native block through a COM-visible class.
 * NativeDonationHandle owns the pointer to that block and implements equality and disposal on it.
 * Donation maps each property to a named field that Module1 reads or writes on Target. Scalar
 * fields pass straight through GetValue and SetValue. Amounts instead goes through GetObject with
 * a converter to produce a managed AmountTotals, and is written back as the object behind the
 * given value's Target.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

public partial class NativeDonationHandle : IDisposable {
  /// <summary>
  /// Native block shared by every property below through Target.
  /// </summary>
  private unsafe NativeSdk.StdBlock16_20* target_;

  private void ReleaseTarget() {
    DestroyTarget();
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (obj != null) {
      Type this_type = GetType();
      Type other_type = obj.GetType();
      if (this_type.Equals(other_type)) {
        NativeDonationHandle other = (NativeDonationHandle) obj;
        bool same = *(long*) target_ == *(long*) other.target_;
        GC.KeepAlive(this);
        return same;
      }
    }
    return false;
  }

  internal unsafe NativeSdk.StdBlock16_20* Target {
    get { return target_; }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    DestroyTarget();
  }

  public void Dispose() {
    Dispose(true);
    // Suppresses finalization after the explicit release.
    GC.SuppressFinalize(this);
  }
}

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class Donation : NativeDonationHandle, IDonation {

  /// <summary>
  /// Builds a new wrapper from an existing Donation through the base copy constructor.
  /// </summary>
  internal Donation(Donation windows_value) : base(windows_value) {}

  internal unsafe Donation(NativeSdk.StdBlock16_20* psdk_value) : base(psdk_value) {
  }

  public Donation() : base() {}

  public unsafe decimal Amount {
    // Each property's string key selects the native field, so the literal must match between
    // getter and setter.
    get { return Module1.GetValue<decimal>(Target, "Amount"); }
    set { Module1.SetValue(Target, "Amount", value); }
  }

  public unsafe AmountTotals Amounts {
    get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "Amounts", &Module1.ToManagedAmountTotals); }
    // Assigning null stores null for Amounts. Otherwise the field receives the object behind the
    // value's own Target, not the managed wrapper.
    set { Module1.SetValue(Target, "Amounts", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe string BasketItemId {
    get { return Module1.GetValue<string>(Target, "BasketItemId"); }
    set { Module1.SetValue(Target, "BasketItemId", value); }
  }

  public unsafe string Description {
    get { return Module1.GetValue<string>(Target, "Description"); }
    set { Module1.SetValue(Target, "Description", value); }
  }

  public unsafe string DisplayLine {
    get { return Module1.GetValue<string>(Target, "DisplayLine"); }
    set { Module1.SetValue(Target, "DisplayLine", value); }
  }

  public unsafe int DisplayOrder {
    get { return Module1.GetValue<int>(Target, "DisplayOrder"); }
    set { Module1.SetValue(Target, "DisplayOrder", value); }
  }

  public unsafe string Name {
    get { return Module1.GetValue<string>(Target, "Name"); }
    set { Module1.SetValue(Target, "Name", value); }
  }

  public unsafe bool Removed {
    get { return Module1.GetValue<bool>(Target, "Removed"); }
    set { Module1.SetValue(Target, "Removed", value); }
  }

  public unsafe int Sequence {
    get { return Module1.GetValue<int>(Target, "Sequence"); }
    set { Module1.SetValue(Target, "Sequence", value); }
  }

  public unsafe string Sku {
    get { return Module1.GetValue<string>(Target, "Sku"); }
    set { Module1.SetValue(Target, "Sku", value); }
  }

  public unsafe decimal Tax {
    get { return Module1.GetValue<decimal>(Target, "Tax"); }
    set { Module1.SetValue(Target, "Tax", value); }
  }

  public unsafe string Upc {
    get { return Module1.GetValue<string>(Target, "Upc"); }
    set { Module1.SetValue(Target, "Upc", value); }
  }
}

}
