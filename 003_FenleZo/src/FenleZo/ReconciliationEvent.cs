/*
 * Presents a reconciliation or totals result as read-only properties, each looked up by key on the
 * native target every time it is read, so the wrapper caches nothing. Strings and scalars go
 * through Module1.GetValue. Nested native objects go through GetObject or GetObjects with a
 * wrapping function. The only reply path is GenerateTransactionEventResponse, which builds its
 * response from the same target.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised with the result of a reconciliation or of a totals request.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class ReconciliationEvent : ReconciliationEventHandle, IReconciliationEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal ReconciliationEvent(NativeSdk.StdBlock16_54* native) : base(native) {}

        /// <summary>
        /// Shares orig's native object through ReconciliationEventHandle's copy constructor, so
        /// both wrappers read the same values.
        /// </summary>
        internal ReconciliationEvent(ReconciliationEvent orig) : base(orig) {}

        /// <summary>
        /// A new response carrying this event's ids and the values it shares with it; the caller fills it
        /// and sends it back.
        /// </summary>
        public TransactionEventResponse GenerateTransactionEventResponse()
        {
            return TransactionEventResponse.FromEvent(Target);
        }

        public string BatchCloseDatetime
        {
            get { return Module1.GetValue<string>(Target, "BatchCloseDatetime"); }
        }

        public string BatchOpenDatetime
        {
            get { return Module1.GetValue<string>(Target, "BatchOpenDatetime"); }
        }

        public string CutoverHostId
        {
            get { return Module1.GetValue<string>(Target, "CutoverHostId"); }
        }

        public string EndHostId
        {
            get { return Module1.GetValue<string>(Target, "EndHostId"); }
        }

        public string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public string ReconciliationId
        {
            get { return Module1.GetValue<string>(Target, "ReconciliationId"); }
        }

        public ReconciliationSummary[] ReconciliationSummaries
        {
            // Returns a shallow copy of the stored array, so a caller that replaces elements does
            // not change what later reads return. The null-conditional Clone yields null when no
            // summaries are stored.
            get { return (ReconciliationSummary[])Module1.GetValue<ReconciliationSummary[]>(Target, "ReconciliationSummaries")?.Clone(); }
        }

        public ReconciliationTotal[] ReconciliationTotals
        {
            // Unlike the summaries, totals are native blocks: each one is turned into a
            // ReconciliationTotal by the function pointer to Module1.WrapReconciliationTotal,
            // which is why the class is unsafe.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_55, ReconciliationTotal>(Target, "ReconciliationTotals", &Module1.WrapReconciliationTotal); }
        }

        public Receipt Report
        {
            // A single nested native object, wrapped into a Receipt by Module1.ToManagedReceipt.
            get { return Module1.GetObject<NativeSdk.StdBlock16_51, Receipt>(Target, "Report", &Module1.ToManagedReceipt); }
        }

        public string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
        }

        public string SettlementDatetime
        {
            get { return Module1.GetValue<string>(Target, "SettlementDatetime"); }
        }

        public string StartHostId
        {
            get { return Module1.GetValue<string>(Target, "StartHostId"); }
        }

        public int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        /// <summary>
        /// Stored as the managed object the terminal gives.
        /// </summary>
        public StatusInformation StatusInformation
        {
            get { return Module1.GetValue<StatusInformation>(Target, "StatusInformation"); }
        }

        public Transaction Transaction
        {
            // Uses the same native block type and wrapping function as
            // StoredValueCardEvent.Transaction.
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }

        public string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
