/*
 * Describes settable criteria for querying payments. It holds start and end pairs for time, expiry
 * time, amount, transaction id and payment id. It also holds Optionalbool filters, merchant,
 * terminal, user, shift and reconciliation ids, notes, an optional Limit and Offset, and the
 * fields to retrieve.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ITransactionQuery
    {
        /// <summary>
        /// Adds or removes single payments or ids; the Payments and PaymentIds properties assign
        /// whole arrays.
        /// </summary>
        void AddPayment(Payment payment);

        void AddPaymentId(string paymentId);

        void EndLocalPaymentId(string endPaymentId);

        void RemovePayment(Payment payment);

        void RemovePaymentId(string paymentId);

        void RemovePaymentIds(
            string[] paymentIds
        );

        void RemovePayments(
            Payment[] payments
        );

        /// <summary>
        /// IsSearchingWithCommand has no setter, so it cannot be assigned directly; this method
        /// takes the same Optionalbool type. SetIncludeReceiptData stands in the same way beside
        /// the read-only IsIncludeReceiptData.
        /// </summary>
        void SearchWithCommand(Optionalbool searchWithCommand);

        void SetIncludeReceiptData(Optionalbool includeReceiptData);

        void StartLocalPaymentId(string startPaymentId);

        CardInformation CardInformation { get; set; }

        string CustomerNote { get; set; }

        string EndPaymentId { get; set; }

        OptionalInt64 EndTime { get; set; }

        decimal EndTransAmount { get; set; }

        string EndTransactionId { get; set; }

        OptionalInt64 ExpiryEndTime { get; set; }

        OptionalInt64 ExpiryStartTime { get; set; }

        string[] FieldsToRetrieve { get; set; }

        Optionalbool IsAllPos { get; set; }

        Optionalbool IsExcludeUploaded { get; set; }

        Optionalbool IsIncludeReceiptData { get; }

        Optionalbool IsOffline { get; set; }

        /// <summary>
        /// A plain one-byte bool, unlike the Optionalbool flags around it.
        /// </summary>
        bool IsQueryingLastTransaction
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        Optionalbool IsReversalsOnly { get; set; }

        Optionalbool IsSearchingWithCommand { get; }

        OptionalInt32 Limit { get; set; }

        string MerchantId { get; set; }

        OptionalInt32 Offset { get; set; }

        string[] PaymentIds { get; set; }

        Payment[] Payments { get; set; }

        /// <summary>
        /// Read-only, so a query's id cannot be assigned through this interface.
        /// </summary>
        string QueryId { get; }

        string ReconciliationId { get; set; }

        string SaleNote { get; set; }

        string ShiftId { get; set; }

        string StartPaymentId { get; set; }

        OptionalInt64 StartTime { get; set; }

        decimal StartTransAmount { get; set; }

        string StartTransactionId { get; set; }

        string TerminalId { get; set; }

        string UserId { get; set; }
    }
}
