/*
 * Exposes a receipt held in a native block as a COM-visible class, with every property a getter
 * over a named field that Module1 reads on Target. NativeReceiptHandle keeps the pointer and
 * provides equality and disposal. Per-section extra text lives in a ReceiptSection-to-string
 * dictionary under TextAtSection. InsertTextAtSection changes it by writing back a new dictionary,
 * and GetTextAtSection reads it. HasCustomFooter and HasCustomHeader test whether the footer and
 * greeting strings are non-empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

public partial class NativeReceiptHandle : IDisposable {
  /// <summary>
  /// Native receipt block read by every property through Target.
  /// </summary>
  private unsafe NativeSdk.StdBlock16_51* target_;

  private void ReleaseTarget() {
    DestroyTarget();
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (obj != null) {
      Type this_type = GetType();
      Type other_type = obj.GetType();
      if (this_type.Equals(other_type)) {
        NativeReceiptHandle other = (NativeReceiptHandle) obj;
        bool same = *(long*) target_ == *(long*) other.target_;
        GC.KeepAlive(this);
        return same;
      }
    }
    return false;
  }

  internal unsafe NativeSdk.StdBlock16_51* Target {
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
public sealed class Receipt : NativeReceiptHandle, IReceipt {

  /// <summary>
  /// Used by Payment.Receipt to store a separate Receipt for each inserted receipt.
  /// </summary>
  internal Receipt(Receipt windows_value) : base(windows_value) {}

  internal unsafe Receipt(NativeSdk.StdBlock16_51* psdk_value) : base(psdk_value) {
  }

  public Receipt() : base() {}

  public unsafe string GetTextAtSection(ReceiptSection section) {
    var texts = Module1.GetValue<System.Collections.Generic.Dictionary<ReceiptSection, string>>(Target, "TextAtSection");
    string text;
    // Returns null when no dictionary is stored or the section has no entry, so an absent section
    // reads the same as null text.
    return texts != null && texts.TryGetValue(section, out text) ? text : null;
  }

  public bool HasCustomFooter() {
    // Null and empty footers both count as absent.
    return !string.IsNullOrEmpty(CustomFooter);
  }

  // The custom header is the receipt's custom greeting.
  public bool HasCustomHeader() {
    return !string.IsNullOrEmpty(CustomGreeting);
  }

  // Appends text to the section's text.
  public unsafe bool InsertTextAtSection(string text, ReceiptSection receiptSection) {
    // Null text is refused with false and nothing is stored. An empty string is accepted and
    // creates the section entry when it is missing.
    if (text == null)
      return false;
    var stored = Module1.GetValue<System.Collections.Generic.Dictionary<ReceiptSection, string>>(Target, "TextAtSection");
    // Works on a copy, so the dictionary GetValue returned is never changed in place. The whole
    // new dictionary is then written back.
    var texts = stored == null
      ? new System.Collections.Generic.Dictionary<ReceiptSection, string>()
      : new System.Collections.Generic.Dictionary<ReceiptSection, string>(stored);
    string existing;
    // Appends to any existing text. For example, a section holding "A" plus the text "B" becomes
    // "AB", and an unused section simply gets "B".
    texts[receiptSection] = texts.TryGetValue(receiptSection, out existing) ? existing + text : text;
    Module1.SetValue(Target, "TextAtSection", texts);
    // Returns true on every non-null input.
    return true;
  }

  public unsafe string AsHtml {
    get { return Module1.GetValue<string>(Target, "AsHtml"); }
  }

  public unsafe string AsPlainText {
    get { return Module1.GetValue<string>(Target, "AsPlainText"); }
  }

  public unsafe string BusinessInfo {
    get { return Module1.GetValue<string>(Target, "BusinessInfo"); }
  }

  public unsafe string CashierName {
    get { return Module1.GetValue<string>(Target, "CashierName"); }
  }

  public unsafe string CustomFooter {
    get { return Module1.GetValue<string>(Target, "CustomFooter"); }
  }

  public unsafe string CustomGreeting {
    get { return Module1.GetValue<string>(Target, "CustomGreeting"); }
  }

  public unsafe OptionalReceiptData Data {
    get {
      // A null ReceiptData? becomes an empty OptionalReceiptData.
      return Module1.GetValue<ReceiptData?>(Target, "Data");
    }
  }

  public unsafe OptionalReceiptDataTyped DataTyped {
    get {
      // OptionalReceiptDataTyped's implicit operator turns a null result into an empty wrapper and
      // a present struct into a set one.
      return Module1.GetValue<ReceiptDataTyped?>(Target, "DataTyped");
    }
  }

  public unsafe string Footer {
    get { return Module1.GetValue<string>(Target, "Footer"); }
  }

  public unsafe bool IsCashierNameIncluded {
    get { return Module1.GetValue<bool>(Target, "IsCashierNameIncluded"); }
  }

  public unsafe bool IsLogoIncluded {
    get { return Module1.GetValue<bool>(Target, "IsLogoIncluded"); }
  }

  public unsafe bool IsOnlineUrlIncluded {
    get { return Module1.GetValue<bool>(Target, "IsOnlineUrlIncluded"); }
  }

  public unsafe bool IsQrCodeIncluded {
    get { return Module1.GetValue<bool>(Target, "IsQrCodeIncluded"); }
  }

  public unsafe string OnlineUrl {
    get { return Module1.GetValue<string>(Target, "OnlineUrl"); }
  }

  public unsafe string OriginalHtml {
    get { return Module1.GetValue<string>(Target, "OriginalHtml"); }
  }

  public unsafe Image OriginalImage {
    get { return Module1.GetObject<NativeSdk.StdBlock16_26, Image>(Target, "OriginalImage", &Module1.ToManagedImage); }
  }

  public unsafe string PaymentInformation {
    get { return Module1.GetValue<string>(Target, "PaymentInformation"); }
  }

  public unsafe string QrCodeImage {
    get { return Module1.GetValue<string>(Target, "QrCodeImage"); }
  }

  public unsafe OptionalReceiptType ReceiptType {
    get {
      // Payment.Receipt reads this to choose the map key, and an empty result makes it fall back
      // to CUSTOMER.
      return Module1.GetValue<ReceiptType?>(Target, "ReceiptType");
    }
  }

  public unsafe string TransactionInformation {
    get { return Module1.GetValue<string>(Target, "TransactionInformation"); }
  }
}

}
