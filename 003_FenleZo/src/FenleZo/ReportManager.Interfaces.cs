/*
 * Declares COM-visible reporting contracts. A manager closes periods, reconciles with acquirers
 * given as int arrays, fetches totals and queries transactions; alongside it sit the records and
 * events for reconciliations and totals. A reconciliation carries an id, an acquirer id, a settled
 * flag and a string timestamp. Totals are broken down by card brand, payment type and transaction
 * type. The reconciliation event adds batch and settlement times, host ids, summaries, totals and
 * a Receipt report.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IReconciliation
    {
        OptionalInt32 AcquirerId { get; }
        string Id { get; }
        Optionalbool IsSettled { get; }
        string Timestamp { get; }
    }

    [ComVisible(true)]
    public interface IReconciliationEvent
    {
        TransactionEventResponse GenerateTransactionEventResponse();

        /// <summary>
        /// These date-time values are plain strings; this contract fixes no format for them.
        /// </summary>
        string BatchCloseDatetime { get; }
        string BatchOpenDatetime { get; }
        string CutoverHostId { get; }
        string EndHostId { get; }
        string EventId { get; }
        string InvoiceId { get; }
        string Message { get; }
        string ReconciliationId { get; }
        ReconciliationSummary[] ReconciliationSummaries { get; }
        ReconciliationTotal[] ReconciliationTotals { get; }
        Receipt Report { get; }
        string SessionId { get; }
        string SettlementDatetime { get; }
        string StartHostId { get; }
        int Status { get; }
        StatusInformation StatusInformation { get; }
        Transaction Transaction { get; }
        string Type { get; }
    }

    [ComVisible(true)]
    public interface IReconciliationsListEvent
    {
        /// <summary>
        /// Named GenerateResponse and returning a CommerceResponse, whereas the reconciliation
        /// event's method returns a TransactionEventResponse.
        /// </summary>
        CommerceResponse GenerateResponse();

        string EventId { get; }
        string Message { get; }
        Reconciliation[] Reconciliations { get; }
        string SessionId { get; }
        int Status { get; }
        StatusInformation StatusInformation { get; }
        string Type { get; }
    }

    [ComVisible(true)]
    public interface IReconciliationTotal
    {
        decimal Amount { get; }
        string CardBrand { get; }
        decimal CashbackAmount { get; }
        decimal ChargeTotalAmount { get; }
        int Count { get; }
        string Message { get; }
        OptionalPaymentType PaymentType { get; }
        string RequestCommand { get; }
        int Status { get; }
        decimal TipAmount { get; }
        string TotalsGroupId { get; }
        OptionalTransactionType TransactionType { get; }
    }

    [ComVisible(true)]
    public interface IReportManager
    {
        Status ClosePeriod();
        /// <summary>
        /// Unlike ClosePeriod, takes the acquirers as an int array, the same shape that
        /// ReconcileWithAcquirers takes.
        /// </summary>
        Status ClosePeriodAndReconcile(int[] acquirers);
        Status GetActiveTotalsWithQuery(TransactionQuery query);
        Status GetPreviousReconciliation(string reconciliationId);
        Status GetTotalsForGroup(string groupId);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsCapable(string capability);
        Status QueryTransactions(TransactionQuery query);
        Status ReconcileWithAcquirers(int[] acquirers);

        /// <summary>
        /// Both are read-only properties typed Status rather than methods, unlike the other Status
        /// results here.
        /// </summary>
        Status ActiveTotals { get; }
        Status ReconciliationsList { get; }
    }
}
