/*
 * Exposes a payment record stored in a native block as a COM-visible class. NativePaymentHandle
 * owns the pointer, and Payment maps each property to a named field that Module1 reads or writes
 * on Target. Scalar fields pass straight through. Enum fields come back as nullable values, which
 * implicit operators turn into Optional wrappers. Nested objects are converted by GetObject with a
 * ToManaged converter. Array getters and setters clone, so the caller and the stored field never
 * share one array. Receipts are kept in a ReceiptTypeToReceiptMap keyed by receipt type, and new
 * receipts are added through Receipt. Several fields have getters only.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo {

public partial class NativePaymentHandle : IDisposable {
  /// <summary>
  /// Native payment block; every member below reaches it through Target.
  /// </summary>
  private unsafe NativeSdk.StdBlock16_42* target_;

  private void ReleaseTarget() {
    DestroyTarget();
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public override unsafe bool Equals(object obj) {
    if (obj != null) {
      Type this_type = GetType();
      Type other_type = obj.GetType();
      if (this_type.Equals(other_type)) {
        NativePaymentHandle other = (NativePaymentHandle) obj;
        bool same = *(long*) target_ == *(long*) other.target_;
        GC.KeepAlive(this);
        return same;
      }
    }
    return false;
  }

  internal unsafe NativeSdk.StdBlock16_42* Target {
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
public sealed class Payment : NativePaymentHandle, IPayment {

  internal Payment(Payment windows_value) : base(windows_value) {}

  internal unsafe Payment(NativeSdk.StdBlock16_42* psdk_value) : base(psdk_value) {
  }

  public Payment() : base() {}

  /// <summary>
  /// A null argument is ignored. Otherwise the object behind loyaltyData.Target goes to
  /// Module1.AppendObjects as a one-element array under LoyaltyData.
  /// </summary>
  public unsafe void AddLoyaltyData(LoyaltyData loyaltyData) {
    if (loyaltyData != null)
      Module1.AppendObjects(Target, "LoyaltyData", new[] { Module1.ObjectOf(loyaltyData.Target) });
  }

  // Adds the receipt to Receipts under its receipt type (CUSTOMER when it has none).
  public unsafe void Receipt(Receipt receipt) {
    if (receipt == null)
      return;
    // When no map is stored yet, a new one is created and stored under Receipts before anything is
    // inserted.
    var receipts = Module1.GetValue<ReceiptTypeToReceiptMap>(Target, "Receipts");
    if (receipts == null) {
      receipts = new ReceiptTypeToReceiptMap();
      Module1.SetValue(Target, "Receipts", receipts);
    }
    var type = receipt.ReceiptType;
    // insert assigns through the dictionary indexer, so a second receipt of the same type replaces
    // the first. The entry is a new Receipt made by the copy constructor, not the caller's object.
    // For example, a receipt whose ReceiptType is empty is filed under CUSTOMER.
    receipts.insert(type.has_value() ? type.get_value() : ReceiptType.CUSTOMER, new Receipt(receipt));
  }

  public unsafe void setCheckData(CheckData checkData) {
    // The only write path for CheckData in this class, since the CheckData property has a getter
    // only. The struct is passed to SetValue as given.
    Module1.SetValue(Target, "CheckData", checkData);
  }

  public unsafe OptionalAccountType AccountType {
    get {
      // GetValue returns an AccountType? that is converted implicitly into OptionalAccountType.
      // Other enum-backed properties below follow the same shape.
      return Module1.GetValue<AccountType?>(Target, "AccountType");
    }
    // A null wrapper or one with no value stores null. Otherwise the enum is boxed and stored.
    // Every optional setter in this class uses this rule.
    set { Module1.SetValue(Target, "AccountType", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string AcquirerId {
    get { return Module1.GetValue<string>(Target, "AcquirerId"); }
    set { Module1.SetValue(Target, "AcquirerId", value); }
  }

  public unsafe string AcquirerName {
    get { return Module1.GetValue<string>(Target, "AcquirerName"); }
    set { Module1.SetValue(Target, "AcquirerName", value); }
  }

  public unsafe string AcquirerResponseCode {
    // Acquirer response fields have getters only and cannot be written through this class.
    get { return Module1.GetValue<string>(Target, "AcquirerResponseCode"); }
  }

  public unsafe string AcquirerResponseMessage {
    get { return Module1.GetValue<string>(Target, "AcquirerResponseMessage"); }
  }

  public unsafe string AdditionalAcquirerData {
    get { return Module1.GetValue<string>(Target, "AdditionalAcquirerData"); }
    set { Module1.SetValue(Target, "AdditionalAcquirerData", value); }
  }

  public unsafe PaymentOperation[] AllowedPaymentOperations {
    // Returns a shallow copy, so editing the returned array changes nothing stored. A missing
    // field stays null.
    get { return (PaymentOperation[])Module1.GetValue<PaymentOperation[]>(Target, "AllowedPaymentOperations")?.Clone(); }
  }

  public unsafe string AlternativePaymentId {
    get { return Module1.GetValue<string>(Target, "AlternativePaymentId"); }
    set { Module1.SetValue(Target, "AlternativePaymentId", value); }
  }

  public unsafe string[] AlternativePaymentIds {
    get { return (string[])Module1.GetValue<string[]>(Target, "AlternativePaymentIds")?.Clone(); }
    // Stores a copy, so later edits to the caller's array are not seen. A null value stores null.
    set { Module1.SetValue(Target, "AlternativePaymentIds", (string[])value?.Clone()); }
  }

  public unsafe decimal AmountAvailableForRefund {
    get { return Module1.GetValue<decimal>(Target, "AmountAvailableForRefund"); }
  }

  public unsafe decimal AmountDue {
    get { return Module1.GetValue<decimal>(Target, "AmountDue"); }
  }

  public unsafe AmountTotals Amounts {
    // Payment exposes Amounts without a setter, unlike RequestedAmounts below.
    get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "Amounts", &Module1.ToManagedAmountTotals); }
  }

  public unsafe string AppSpecificData {
    get { return Module1.GetValue<string>(Target, "AppSpecificData"); }
    set { Module1.SetValue(Target, "AppSpecificData", value); }
  }

  public unsafe string AuthCode {
    get { return Module1.GetValue<string>(Target, "AuthCode"); }
    set { Module1.SetValue(Target, "AuthCode", value); }
  }

  public unsafe string AuthResponseText {
    get { return Module1.GetValue<string>(Target, "AuthResponseText"); }
    set { Module1.SetValue(Target, "AuthResponseText", value); }
  }

  public unsafe OptionalAuthorizationResult AuthResult {
    get {
      return Module1.GetValue<AuthorizationResult?>(Target, "AuthResult");
    }
    set { Module1.SetValue(Target, "AuthResult", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe OptionalAuthorizationMethod AuthorizationMethod {
    get {
      return Module1.GetValue<AuthorizationMethod?>(Target, "AuthorizationMethod");
    }
    set { Module1.SetValue(Target, "AuthorizationMethod", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe CardInformation CardInformation {
    // Converts the native card block into a managed CardInformation. Setting null clears the
    // field, and any other value stores the object behind its Target.
    get { return Module1.GetObject<NativeSdk.StdBlock16_05, CardInformation>(Target, "CardInformation", &Module1.ToManagedCardInformation); }
    set { Module1.SetValue(Target, "CardInformation", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe decimal CashbackAmount {
    get { return Module1.GetValue<decimal>(Target, "CashbackAmount"); }
  }

  public unsafe string CashierId {
    get { return Module1.GetValue<string>(Target, "CashierId"); }
    set { Module1.SetValue(Target, "CashierId", value); }
  }

  public unsafe string CashierName {
    get { return Module1.GetValue<string>(Target, "CashierName"); }
    set { Module1.SetValue(Target, "CashierName", value); }
  }

  public unsafe OptionalCheckData CheckData {
    get {
      // Read-only here; the field is filled through setCheckData.
      return Module1.GetValue<CheckData?>(Target, "CheckData");
    }
  }

  public unsafe string ContextData {
    get { return Module1.GetValue<string>(Target, "ContextData"); }
    set { Module1.SetValue(Target, "ContextData", value); }
  }

  public unsafe string Currency {
    get { return Module1.GetValue<string>(Target, "Currency"); }
    set { Module1.SetValue(Target, "Currency", value); }
  }

  public unsafe string CustomerNote {
    get { return Module1.GetValue<string>(Target, "CustomerNote"); }
    set { Module1.SetValue(Target, "CustomerNote", value); }
  }

  public unsafe DynamicCurrencyConversion[] DynamicCurrencyConversions {
    // The Clone is shallow, so the copied array and the stored one hold the same element
    // instances.
    get { return (DynamicCurrencyConversion[])Module1.GetValue<DynamicCurrencyConversion[]>(Target, "DynamicCurrencyConversions")?.Clone(); }
    set { Module1.SetValue(Target, "DynamicCurrencyConversions", (DynamicCurrencyConversion[])value?.Clone()); }
  }

  public unsafe string EbtVoucherNum {
    get { return Module1.GetValue<string>(Target, "EbtVoucherNum"); }
    set { Module1.SetValue(Target, "EbtVoucherNum", value); }
  }

  public unsafe string ExpiryDate {
    get { return Module1.GetValue<string>(Target, "ExpiryDate"); }
  }

  public unsafe decimal FeesAmount {
    get { return Module1.GetValue<decimal>(Target, "FeesAmount"); }
  }

  public unsafe decimal GratuityAmount {
    get { return Module1.GetValue<decimal>(Target, "GratuityAmount"); }
  }

  public unsafe Optionalbool HasRestrictedItem {
    get {
      var result = new Optionalbool();
      // Read as object so an unset field can be told apart from false. Null gives an empty
      // Optionalbool. A stored value must be a boxed bool, or the unboxing cast throws
      // InvalidCastException.
      var stored = Module1.GetValue<object>(Target, "HasRestrictedItem");
      if (stored != null)
        result.set_value((bool)stored);
      return result;
    }
    // An empty or null wrapper stores null, which the getter then reports as an empty wrapper and
    // not as false.
    set { Module1.SetValue(Target, "HasRestrictedItem", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string HostAuthCode {
    get { return Module1.GetValue<string>(Target, "HostAuthCode"); }
    set { Module1.SetValue(Target, "HostAuthCode", value); }
  }

  public unsafe Installment Installment {
    get { return Module1.GetObject<NativeSdk.StdBlock16_27, Installment>(Target, "Installment", &Module1.ToManagedInstallment); }
    set { Module1.SetValue(Target, "Installment", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe string Invoice {
    get { return Module1.GetValue<string>(Target, "Invoice"); }
    set { Module1.SetValue(Target, "Invoice", value); }
  }

  public unsafe bool IsDuplicate {
    get { return Module1.GetValue<bool>(Target, "IsDuplicate"); }
    set { Module1.SetValue(Target, "IsDuplicate", value); }
  }

  public unsafe Optionalbool IsForceOffline {
    get {
      var result = new Optionalbool();
      // Same read pattern as HasRestrictedItem: absent means empty, and a present value must be a
      // boxed bool.
      var stored = Module1.GetValue<object>(Target, "IsForceOffline");
      if (stored != null)
        result.set_value((bool)stored);
      return result;
    }
    set { Module1.SetValue(Target, "IsForceOffline", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe bool IsOnline {
    get { return Module1.GetValue<bool>(Target, "IsOnline"); }
    set { Module1.SetValue(Target, "IsOnline", value); }
  }

  public unsafe bool IsStoredValueCard {
    // Has a getter only; the flag cannot be set here.
    get { return Module1.GetValue<bool>(Target, "IsStoredValueCard"); }
  }

  public unsafe string Lane {
    get { return Module1.GetValue<string>(Target, "Lane"); }
    set { Module1.SetValue(Target, "Lane", value); }
  }

  public unsafe string LocalPaymentId {
    get { return Module1.GetValue<string>(Target, "LocalPaymentId"); }
    set { Module1.SetValue(Target, "LocalPaymentId", value); }
  }

  public unsafe decimal MaximumCompletionAmount {
    // Amount figures such as this one, PaymentAmount, and AmountDue come back as plain decimals,
    // with no wrapper to mark a missing value.
    get { return Module1.GetValue<decimal>(Target, "MaximumCompletionAmount"); }
  }

  public unsafe MedicalAmounts MedicalAmounts {
    get { return Module1.GetObject<NativeSdk.StdBlock16_34, MedicalAmounts>(Target, "MedicalAmounts", &Module1.ToManagedMedicalAmounts); }
    set { Module1.SetValue(Target, "MedicalAmounts", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe MerchantAccount MerchantAccount {
    get { return Module1.GetObject<NativeSdk.StdBlock16_37, MerchantAccount>(Target, "MerchantAccount", &Module1.ToManagedMerchantAccount); }
    set { Module1.SetValue(Target, "MerchantAccount", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe string MerchantId {
    get { return Module1.GetValue<string>(Target, "MerchantId"); }
    set { Module1.SetValue(Target, "MerchantId", value); }
  }

  public unsafe PaymentOperationHistory[] OperationsHistory {
    get { return (PaymentOperationHistory[])Module1.GetValue<PaymentOperationHistory[]>(Target, "OperationsHistory")?.Clone(); }
  }

  public unsafe OptionalOrderType OrderType {
    get {
      return Module1.GetValue<OrderType?>(Target, "OrderType");
    }
    set { Module1.SetValue(Target, "OrderType", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe decimal PaymentAmount {
    get { return Module1.GetValue<decimal>(Target, "PaymentAmount"); }
  }

  public unsafe string PaymentId {
    get { return Module1.GetValue<string>(Target, "PaymentId"); }
    set { Module1.SetValue(Target, "PaymentId", value); }
  }

  public unsafe string PaymentMethod {
    get { return Module1.GetValue<string>(Target, "PaymentMethod"); }
    set { Module1.SetValue(Target, "PaymentMethod", value); }
  }

  public unsafe OptionalPaymentType PaymentType {
    get {
      return Module1.GetValue<PaymentType?>(Target, "PaymentType");
    }
    set { Module1.SetValue(Target, "PaymentType", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  // An empty map until a receipt is added.
  public unsafe ReceiptTypeToReceiptMap Receipts {
    // The fallback map is never stored, so inserting into it leaves the payment unchanged; add
    // receipts through Receipt instead.
    get { return Module1.GetValue<ReceiptTypeToReceiptMap>(Target, "Receipts") ?? new ReceiptTypeToReceiptMap(); }
  }

  public unsafe string ReconciliationId {
    get { return Module1.GetValue<string>(Target, "ReconciliationId"); }
    set { Module1.SetValue(Target, "ReconciliationId", value); }
  }

  public unsafe string RedeemedUnits {
    get { return Module1.GetValue<string>(Target, "RedeemedUnits"); }
    set { Module1.SetValue(Target, "RedeemedUnits", value); }
  }

  public unsafe string ReferenceLocalPaymentId {
    get { return Module1.GetValue<string>(Target, "ReferenceLocalPaymentId"); }
    set { Module1.SetValue(Target, "ReferenceLocalPaymentId", value); }
  }

  public unsafe string ReferencePaymentId {
    get { return Module1.GetValue<string>(Target, "ReferencePaymentId"); }
    set { Module1.SetValue(Target, "ReferencePaymentId", value); }
  }

  public unsafe string ReferenceTimestamp {
    get { return Module1.GetValue<string>(Target, "ReferenceTimestamp"); }
    set { Module1.SetValue(Target, "ReferenceTimestamp", value); }
  }

  public unsafe AmountTotals RequestedAmounts {
    get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "RequestedAmounts", &Module1.ToManagedAmountTotals); }
    // Unlike Amounts, this field can be replaced. Null clears it; otherwise the object behind
    // value.Target is stored.
    set { Module1.SetValue(Target, "RequestedAmounts", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe PresentationMethod[] RequestedCardPresentationMethods {
    // Enum elements are copied by value, so the returned array is fully independent of the stored
    // one.
    get { return (PresentationMethod[])Module1.GetValue<PresentationMethod[]>(Target, "RequestedCardPresentationMethods")?.Clone(); }
    set { Module1.SetValue(Target, "RequestedCardPresentationMethods", (PresentationMethod[])value?.Clone()); }
  }

  public unsafe OptionalPaymentType RequestedPaymentType {
    get {
      return Module1.GetValue<PaymentType?>(Target, "RequestedPaymentType");
    }
    // Kept apart from PaymentType: this one is writable input, and PaymentType is read back from
    // its own field.
    set { Module1.SetValue(Target, "RequestedPaymentType", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe TokenParameters[] RequestedTokenParameters {
    // TokenParameters is a struct, so Clone copies each element. The caller and the stored array
    // share no elements.
    get { return (TokenParameters[])Module1.GetValue<TokenParameters[]>(Target, "RequestedTokenParameters")?.Clone(); }
    set { Module1.SetValue(Target, "RequestedTokenParameters", (TokenParameters[])value?.Clone()); }
  }

  public unsafe OptionalTokenizationMethod RequestedTokenizationMethod {
    get {
      return Module1.GetValue<TokenizationMethod?>(Target, "RequestedTokenizationMethod");
    }
    set { Module1.SetValue(Target, "RequestedTokenizationMethod", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe string RetrievalReferenceNumber {
    get { return Module1.GetValue<string>(Target, "RetrievalReferenceNumber"); }
    set { Module1.SetValue(Target, "RetrievalReferenceNumber", value); }
  }

  public unsafe string SaleNote {
    get { return Module1.GetValue<string>(Target, "SaleNote"); }
    set { Module1.SetValue(Target, "SaleNote", value); }
  }

  public unsafe string SchemeReferenceData {
    get { return Module1.GetValue<string>(Target, "SchemeReferenceData"); }
  }

  public unsafe Image Signature {
    // Reads the signature as a managed Image through ToManagedImage. A null assignment clears it.
    get { return Module1.GetObject<NativeSdk.StdBlock16_26, Image>(Target, "Signature", &Module1.ToManagedImage); }
    set { Module1.SetValue(Target, "Signature", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe OptionalStoredValueAction StoredValueAction {
    get {
      // The StoredValueAction? becomes an OptionalStoredValueAction through its implicit operator.
      // A null result gives an empty wrapper.
      return Module1.GetValue<StoredValueAction?>(Target, "StoredValueAction");
    }
    set { Module1.SetValue(Target, "StoredValueAction", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe StoredValueCardInformation StoredValueCardInformation {
    // Nested card details are converted from their native block on each read, and written as the
    // object behind the given wrapper's Target.
    get { return Module1.GetObject<NativeSdk.StdBlock16_66, StoredValueCardInformation>(Target, "StoredValueCardInformation", &Module1.ToManagedStoredValueCardInformation); }
    set { Module1.SetValue(Target, "StoredValueCardInformation", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe string SystemTraceAuditNumber {
    // Trace, tax, and transaction identifiers have getters only.
    get { return Module1.GetValue<string>(Target, "SystemTraceAuditNumber"); }
  }

  public unsafe decimal TaxAmount {
    get { return Module1.GetValue<decimal>(Target, "TaxAmount"); }
  }

  public unsafe string TerminalData {
    get { return Module1.GetValue<string>(Target, "TerminalData"); }
    set { Module1.SetValue(Target, "TerminalData", value); }
  }

  public unsafe string TerminalId {
    get { return Module1.GetValue<string>(Target, "TerminalId"); }
    set { Module1.SetValue(Target, "TerminalId", value); }
  }

  public unsafe string Timestamp {
    get { return Module1.GetValue<string>(Target, "Timestamp"); }
    set { Module1.SetValue(Target, "Timestamp", value); }
  }

  public unsafe string TotalsGroupId {
    get { return Module1.GetValue<string>(Target, "TotalsGroupId"); }
    set { Module1.SetValue(Target, "TotalsGroupId", value); }
  }

  public unsafe string TransactionId {
    get { return Module1.GetValue<string>(Target, "TransactionId"); }
  }

  public unsafe OptionalTransactionType TransactionType {
    get {
      // The TransactionType? from GetValue passes through OptionalTransactionType's implicit
      // operator. Null becomes an empty wrapper, and a value becomes a set wrapper holding a copy.
      return Module1.GetValue<TransactionType?>(Target, "TransactionType");
    }
    set { Module1.SetValue(Target, "TransactionType", value != null && value.has_value() ? (object)value.get_value() : null); }
  }

  public unsafe VasCommands VasCommands {
    // Converted with ToManagedVasCommands on read. Null on write clears the field.
    get { return Module1.GetObject<NativeSdk.StdBlock16_77, VasCommands>(Target, "VasCommands", &Module1.ToManagedVasCommands); }
    set { Module1.SetValue(Target, "VasCommands", value == null ? null : Module1.ObjectOf(value.Target)); }
  }

  public unsafe string Venue {
    get { return Module1.GetValue<string>(Target, "Venue"); }
    set { Module1.SetValue(Target, "Venue", value); }
  }
}

}
