/*
 * Exposes stored-value card details kept in a native block as a COM-visible class.
 * NativeStoredValueCardHandle owns the pointer, equality, and disposal. StoredValueCardInformation
 * maps each property to a named field that Module1 reads or writes on Target. Enum fields return
 * nullable values that implicit operators wrap as Optional types. AvailablePoints reads a boxed
 * int and wraps it as OptionalInt32. Token arrays are cloned in both directions. String maps such
 * as EmvTags are handed to and from Module1 with no copy made here. A few balance and result
 * fields have getters only.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

public partial class NativeStoredValueCardHandle : IDisposable {
  /// <summary>
  /// Native card block that every property reaches through Target.
  /// </summary>
  private unsafe NativeSdk.StdBlock16_66* target_;

  private void ReleaseTarget() {
    DestroyTarget();
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (obj != null) {
      Type this_type = GetType();
      Type other_type = obj.GetType();
      if (this_type.Equals(other_type)) {
        NativeStoredValueCardHandle other = (NativeStoredValueCardHandle) obj;
        bool same = *(long*) target_ == *(long*) other.target_;
        GC.KeepAlive(this);
        return same;
      }
    }
    return false;
  }

  internal unsafe NativeSdk.StdBlock16_66* Target {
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
public sealed class StoredValueCardInformation : NativeStoredValueCardHandle, IStoredValueCardInformation {

  /// <summary>
  /// Internal copy constructor; how the copy relates to the source's target is decided by the base
  /// constructor.
  /// </summary>
  internal StoredValueCardInformation(StoredValueCardInformation windows_value) : base(windows_value) {}

  internal unsafe StoredValueCardInformation(NativeSdk.StdBlock16_66* psdk_value) : base(psdk_value) {
  }

  public StoredValueCardInformation() : base() {}

  public unsafe string AccountReference {
    get { return Module1.GetValue<string>(Target, "AccountReference"); }
    // String fields pass null through to SetValue unchanged.
    set { Module1.SetValue(Target, "AccountReference", value); }
  }

  public unsafe OptionalAccountType AccountType {
    get {
      return Module1.GetValue<AccountType?>(Target, "AccountType");
    }
    // A null or empty wrapper stores null; otherwise the AccountType is boxed and stored.
    set { Module1.SetValue(Target, "AccountType", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe decimal AvailableBalance {
    get { return Module1.GetValue<decimal>(Target, "AvailableBalance"); }
    // AvailableBalance and PreviousBalance can be written, but the cash-benefit and food balances
    // below are read-only.
    set { Module1.SetValue(Target, "AvailableBalance", value); }
  }

  public unsafe decimal AvailableCashBenefitsBalance {
    // Getter only, with no way to set it through this class.
    get { return Module1.GetValue<decimal>(Target, "AvailableCashBenefitsBalance"); }
  }

  public unsafe decimal AvailableFoodSnapBalance {
    get { return Module1.GetValue<decimal>(Target, "AvailableFoodSnapBalance"); }
  }

  public unsafe OptionalInt32 AvailablePoints {
    get {
      var result = new OptionalInt32();
      // Read as object so a missing field gives an empty OptionalInt32 instead of zero. A stored
      // value must be a boxed int, or the unboxing cast throws InvalidCastException.
      var stored = Module1.GetValue<object>(Target, "AvailablePoints");
      if (stored != null)
        result.set_value((int)stored);
      return result;
    }
    // Writing an empty wrapper stores null, which reads back as empty and not as 0.
    set { Module1.SetValue(Target, "AvailablePoints", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string BankUserData {
    get { return Module1.GetValue<string>(Target, "BankUserData"); }
    set { Module1.SetValue(Target, "BankUserData", value); }
  }

  public unsafe string Barcode {
    get { return Module1.GetValue<string>(Target, "Barcode"); }
    set { Module1.SetValue(Target, "Barcode", value); }
  }

  public unsafe string Bin {
    get { return Module1.GetValue<string>(Target, "Bin"); }
    set { Module1.SetValue(Target, "Bin", value); }
  }

  public unsafe string CardCountry {
    get { return Module1.GetValue<string>(Target, "CardCountry"); }
    set { Module1.SetValue(Target, "CardCountry", value); }
  }

  public unsafe string CardCurrency {
    get { return Module1.GetValue<string>(Target, "CardCurrency"); }
    set { Module1.SetValue(Target, "CardCurrency", value); }
  }

  public unsafe string CardExpiry {
    get { return Module1.GetValue<string>(Target, "CardExpiry"); }
    set { Module1.SetValue(Target, "CardExpiry", value); }
  }

  public unsafe string CardHolderName {
    get { return Module1.GetValue<string>(Target, "CardHolderName"); }
    set { Module1.SetValue(Target, "CardHolderName", value); }
  }

  public unsafe string CardPan {
    get { return Module1.GetValue<string>(Target, "CardPan"); }
    set { Module1.SetValue(Target, "CardPan", value); }
  }

  public unsafe string CardPreferredLanguages {
    get { return Module1.GetValue<string>(Target, "CardPreferredLanguages"); }
    set { Module1.SetValue(Target, "CardPreferredLanguages", value); }
  }

  public unsafe string CardStatus {
    get { return Module1.GetValue<string>(Target, "CardStatus"); }
    set { Module1.SetValue(Target, "CardStatus", value); }
  }

  public unsafe string CardToken {
    get { return Module1.GetValue<string>(Target, "CardToken"); }
    set { Module1.SetValue(Target, "CardToken", value); }
  }

  public unsafe OptionalTokenizationMethod CardTokenizationMethod {
    // The TokenizationMethod? is wrapped by OptionalTokenizationMethod's implicit conversion, and
    // null gives an empty wrapper.
    get {
      return Module1.GetValue<TokenizationMethod?>(Target, "CardTokenizationMethod");
    }
    set { Module1.SetValue(Target, "CardTokenizationMethod", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string CardTrack1 {
    get { return Module1.GetValue<string>(Target, "CardTrack1"); }
    set { Module1.SetValue(Target, "CardTrack1", value); }
  }

  public unsafe string CardTrack2 {
    get { return Module1.GetValue<string>(Target, "CardTrack2"); }
    set { Module1.SetValue(Target, "CardTrack2", value); }
  }

  public unsafe string CardTrack3 {
    get { return Module1.GetValue<string>(Target, "CardTrack3"); }
    set { Module1.SetValue(Target, "CardTrack3", value); }
  }

  public unsafe OptionalCardType CardType {
    get {
      // OptionalCardType's implicit operator makes an empty wrapper from a null CardType? and a
      // set copy from a present one.
      return Module1.GetValue<CardType?>(Target, "CardType");
    }
    // Stores the boxed CardType only when the wrapper exists and has a value; otherwise it stores
    // null.
    set { Module1.SetValue(Target, "CardType", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string Cvv2 {
    get { return Module1.GetValue<string>(Target, "Cvv2"); }
    set { Module1.SetValue(Target, "Cvv2", value); }
  }

  public unsafe OptionalCvv2Result Cvv2Code {
    get {
      // Cvv2Code has a getter only and is returned as an OptionalCvv2Result.
      return Module1.GetValue<Cvv2Result?>(Target, "Cvv2Code");
    }
  }

  public unsafe StringToStringMap EmvTags {
    // Unlike the array properties, this map is neither copied on read nor on write here.
    get { return Module1.GetValue<StringToStringMap>(Target, "EmvTags"); }
    set { Module1.SetValue(Target, "EmvTags", value); }
  }

  public unsafe string EncryptedPan {
    get { return Module1.GetValue<string>(Target, "EncryptedPan"); }
    set { Module1.SetValue(Target, "EncryptedPan", value); }
  }

  public unsafe string EncryptedPanKsn {
    get { return Module1.GetValue<string>(Target, "EncryptedPanKsn"); }
    set { Module1.SetValue(Target, "EncryptedPanKsn", value); }
  }

  public unsafe string EncryptedTracks {
    get { return Module1.GetValue<string>(Target, "EncryptedTracks"); }
    set { Module1.SetValue(Target, "EncryptedTracks", value); }
  }

  public unsafe string EncryptedTracksKsn {
    get { return Module1.GetValue<string>(Target, "EncryptedTracksKsn"); }
    set { Module1.SetValue(Target, "EncryptedTracksKsn", value); }
  }

  public unsafe string FullVasResponse {
    get { return Module1.GetValue<string>(Target, "FullVasResponse"); }
    set { Module1.SetValue(Target, "FullVasResponse", value); }
  }

  public unsafe string IssuerId {
    get { return Module1.GetValue<string>(Target, "IssuerId"); }
    set { Module1.SetValue(Target, "IssuerId", value); }
  }

  public unsafe string PanFirst2 {
    get { return Module1.GetValue<string>(Target, "PanFirst2"); }
    set { Module1.SetValue(Target, "PanFirst2", value); }
  }

  public unsafe string PanHandle {
    // Card number pieces and handles are plain string fields with no checks or formatting in this
    // class.
    get { return Module1.GetValue<string>(Target, "PanHandle"); }
    set { Module1.SetValue(Target, "PanHandle", value); }
  }

  public unsafe string PanLast4 {
    get { return Module1.GetValue<string>(Target, "PanLast4"); }
    set { Module1.SetValue(Target, "PanLast4", value); }
  }

  public unsafe string PaymentBrand {
    get { return Module1.GetValue<string>(Target, "PaymentBrand"); }
    set { Module1.SetValue(Target, "PaymentBrand", value); }
  }

  public unsafe string PinCode {
    get { return Module1.GetValue<string>(Target, "PinCode"); }
    set { Module1.SetValue(Target, "PinCode", value); }
  }

  public unsafe OptionalPresentationMethod PresentationMethod {
    get {
      return Module1.GetValue<PresentationMethod?>(Target, "PresentationMethod");
    }
    // A null or empty wrapper clears the field to null; otherwise the PresentationMethod is boxed.
    set { Module1.SetValue(Target, "PresentationMethod", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe decimal PreviousBalance {
    get { return Module1.GetValue<decimal>(Target, "PreviousBalance"); }
    set { Module1.SetValue(Target, "PreviousBalance", value); }
  }

  public unsafe string ProcessorCardNetwork {
    get { return Module1.GetValue<string>(Target, "ProcessorCardNetwork"); }
    set { Module1.SetValue(Target, "ProcessorCardNetwork", value); }
  }

  public unsafe string Provider {
    get { return Module1.GetValue<string>(Target, "Provider"); }
    set { Module1.SetValue(Target, "Provider", value); }
  }

  public unsafe Token[] Tokens {
    // A shallow Clone, so the copied array and the stored one hold the same Token elements. A null
    // array stays null.
    get { return (Token[])Module1.GetValue<Token[]>(Target, "Tokens")?.Clone(); }
    set { Module1.SetValue(Target, "Tokens", (Token[])value?.Clone()); }
  }

  public unsafe string VasData {
    get { return Module1.GetValue<string>(Target, "VasData"); }
    set { Module1.SetValue(Target, "VasData", value); }
  }

  public unsafe StringToStringMap VclCryptoInformation {
    // Passed through like EmvTags, with no copy made here.
    get { return Module1.GetValue<StringToStringMap>(Target, "VclCryptoInformation"); }
    set { Module1.SetValue(Target, "VclCryptoInformation", value); }
  }
}

}
