/*
 * Describes the COM-visible view of a single payment: three methods that take loyalty data, a
 * receipt and check data, and properties for amounts, identifiers, card and acquirer details,
 * flags and requested options. Many members are get-only, so COM clients can read but not assign
 * them through this interface. Values that may be absent use Optional-named types instead of plain
 * ones.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IPayment
    {
        void AddLoyaltyData(LoyaltyData loyaltyData);
        void Receipt(Receipt receipt);
        void setCheckData(CheckData checkData);

        OptionalAccountType AccountType { get; set; }
        String AcquirerId { get; set; }
        String AcquirerName { get; set; }
        String AcquirerResponseCode { get; }
        String AcquirerResponseMessage { get; }
        String AdditionalAcquirerData { get; set; }
        PaymentOperation[] AllowedPaymentOperations { get; }
        String AlternativePaymentId { get; set; }
        String[] AlternativePaymentIds { get; set; }
        /// <summary>
        /// decimal properties marshal to COM as the 16-byte DECIMAL type by default, which keeps
        /// currency amounts exact instead of passing them as floating point.
        /// </summary>
        decimal AmountAvailableForRefund { get; }
        decimal AmountDue { get; }
        AmountTotals Amounts { get; }
        String AppSpecificData { get; set; }
        String AuthCode { get; set; }
        String AuthResponseText { get; set; }
        OptionalAuthorizationResult AuthResult { get; set; }
        OptionalAuthorizationMethod AuthorizationMethod { get; set; }
        CardInformation CardInformation { get; set; }
        decimal CashbackAmount { get; }
        String CashierId { get; set; }
        String CashierName { get; set; }
        /// <summary>
        /// This property is get-only and returns the optional form. The only member here that
        /// accepts a CheckData is setCheckData.
        /// </summary>
        OptionalCheckData CheckData { get; }
        String ContextData { get; set; }
        String Currency { get; set; }
        String CustomerNote { get; set; }
        DynamicCurrencyConversion[] DynamicCurrencyConversions { get; set; }
        String EbtVoucherNum { get; set; }
        String ExpiryDate { get; }
        decimal FeesAmount { get; }
        decimal GratuityAmount { get; }
        /// <summary>
        /// Unlike IsDuplicate and IsOnline, this flag uses an optional type, so "not set" can be
        /// told apart from false.
        /// </summary>
        Optionalbool HasRestrictedItem { get; set; }
        String HostAuthCode { get; set; }
        Installment Installment { get; set; }
        String Invoice { get; set; }
        /// <summary>
        /// A plain bool needs the one-byte marshaling on each accessor separately: the getter marks
        /// its return value and the setter marks its parameter.
        /// </summary>
        bool IsDuplicate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        Optionalbool IsForceOffline { get; set; }
        bool IsOnline
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
        /// <summary>
        /// This property is get-only, so only the getter carries the attribute.
        /// </summary>
        bool IsStoredValueCard
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        String Lane { get; set; }
        String LocalPaymentId { get; set; }
        decimal MaximumCompletionAmount { get; }
        MedicalAmounts MedicalAmounts { get; set; }
        MerchantAccount MerchantAccount { get; set; }
        String MerchantId { get; set; }
        PaymentOperationHistory[] OperationsHistory { get; }
        OptionalOrderType OrderType { get; set; }
        decimal PaymentAmount { get; }
        String PaymentId { get; set; }
        String PaymentMethod { get; set; }
        OptionalPaymentType PaymentType { get; set; }
        ReceiptTypeToReceiptMap Receipts { get; }
        String ReconciliationId { get; set; }
        String RedeemedUnits { get; set; }
        String ReferenceLocalPaymentId { get; set; }
        String ReferencePaymentId { get; set; }
        String ReferenceTimestamp { get; set; }
        AmountTotals RequestedAmounts { get; set; }
        PresentationMethod[] RequestedCardPresentationMethods { get; set; }
        OptionalPaymentType RequestedPaymentType { get; set; }
        TokenParameters[] RequestedTokenParameters { get; set; }
        OptionalTokenizationMethod RequestedTokenizationMethod { get; set; }
        String RetrievalReferenceNumber { get; set; }
        String SaleNote { get; set; }
        String SchemeReferenceData { get; }
        /// <summary>
        /// This is the only member of a System.Drawing type here, and it is the reason for that
        /// using directive.
        /// </summary>
        Image Signature { get; set; }
        OptionalStoredValueAction StoredValueAction { get; set; }
        StoredValueCardInformation StoredValueCardInformation { get; set; }
        String SystemTraceAuditNumber { get; }
        decimal TaxAmount { get; }
        String TerminalData { get; set; }
        String TerminalId { get; set; }
        String Timestamp { get; set; }
        String TotalsGroupId { get; set; }
        String TransactionId { get; }
        OptionalTransactionType TransactionType { get; set; }
        VasCommands VasCommands { get; set; }
        String Venue { get; set; }
    }
}
