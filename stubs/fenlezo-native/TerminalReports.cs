// Part of the payment terminal stand-in: totals, reconciliations and transaction queries.
using System;
using System.Collections.Generic;
using System.Globalization;
using FenleZo;

namespace NativeSdk
{
    // Totals are computed from the payments, refunds and voids processed in this run (payments_).
    // The current period holds the payments from periodStart_ on; closing it tags them with the
    // reconciliation's id and starts new totals.
    internal partial class TerminalStandIn
    {
        private readonly List<NativeObject> reconciliations_ = new List<NativeObject>();
        private readonly Dictionary<string, NativeObject> reconciledEvents_ = new Dictionary<string, NativeObject>();
        private int periodStart_;
        private string periodOpened_ = Now();

        private static string Now()
        {
            return DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);
        }

        private List<NativeObject> PeriodPayments(Func<NativeObject, bool> filter)
        {
            var result = new List<NativeObject>();
            for (int i = periodStart_; i < payments_.Count; i++)
            {
                if (filter == null || filter(payments_[i]))
                    result.Add(payments_[i]);
            }
            return result;
        }

        /// <summary>
        /// One ReconciliationTotal per transaction type (voided payments count as VOID_TYPE),
        /// payment type and totals group of payments.
        /// </summary>
        private static NativeObject[] TotalsOf(List<NativeObject> payments, string command)
        {
            var totals = new List<NativeObject>();
            foreach (var payment in payments)
            {
                var type = Get<bool>(payment, "Voided") ? TransactionType.VOID_TYPE : Get<TransactionType>(payment, "TransactionType");
                var paymentType = Get<object>(payment, "PaymentType");
                var group = Get<string>(payment, "TotalsGroupId");
                var total = totals.Find(t => Get<TransactionType>(t, "TransactionType") == type
                    && Equals(Get<object>(t, "PaymentType"), paymentType) && Get<string>(t, "TotalsGroupId") == group);
                if (total == null)
                {
                    total = new NativeObject();
                    Set(total, "TransactionType", type);
                    Set(total, "PaymentType", paymentType);
                    Set(total, "TotalsGroupId", group);
                    Set(total, "RequestCommand", command);
                    Set(total, "Status", StatusCode.SUCCESS);
                    totals.Add(total);
                }
                var amount = Get<decimal>(payment, "PaymentAmount");
                var tip = Get<decimal>(Get<NativeObject>(payment, "Amounts"), "Gratuity");
                var cashback = Get<decimal>(Get<NativeObject>(payment, "Amounts"), "Cashback");
                Set(total, "Count", Get<int>(total, "Count") + 1);
                Set(total, "ChargeTotalAmount", Get<decimal>(total, "ChargeTotalAmount") + amount);
                Set(total, "TipAmount", Get<decimal>(total, "TipAmount") + tip);
                Set(total, "CashbackAmount", Get<decimal>(total, "CashbackAmount") + cashback);
                Set(total, "Amount", Get<decimal>(total, "Amount") + amount - tip - cashback);
            }
            foreach (var total in totals)
                Set(total, "Message", Get<int>(total, "Count") + " " + Get<TransactionType>(total, "TransactionType") + " "
                    + Get<decimal>(total, "ChargeTotalAmount").ToString("0.00", CultureInfo.InvariantCulture));
            return totals.ToArray();
        }

        private NativeObject TotalsEvent(string type, string reconciliationId, NativeObject[] totals, string message)
        {
            var evt = Event(type, StatusCode.SUCCESS, message);
            Set(evt, "ReconciliationId", reconciliationId);
            Set(evt, "ReconciliationTotals", totals);
            var text = type + (reconciliationId == null ? "" : " " + reconciliationId);
            foreach (var total in totals)
                text += "\n" + Get<string>(total, "Message");
            var report = new NativeObject();
            Set(report, "AsPlainText", text);
            Set(evt, "Report", report);
            return evt;
        }

        private NativeObject RaiseTotals(string type, Func<NativeObject, bool> filter)
        {
            var refused = Refused(type, false);
            if (refused != null)
                return refused;
            var payments = PeriodPayments(filter);
            var evt = TotalsEvent(type, null, TotalsOf(payments, type), payments.Count + " transactions in the current period");
            Set(evt, "BatchOpenDatetime", periodOpened_);
            Raise(EventSlot.Reconciliation, evt);
            return Accepted(type);
        }

        internal NativeObject ActiveTotals(NativeObject query) =>
            RaiseTotals("ACTIVE_TOTALS", query == null ? null : p => Matches(query, p));

        internal NativeObject GroupTotals(string groupId) =>
            RaiseTotals("GROUP_TOTALS", p => Get<string>(p, "TotalsGroupId") == groupId);

        /// <summary>
        /// Reconciles the current period's totals, closing the period (new totals start) when
        /// closes is true; the reconciliation joins the list.
        /// </summary>
        internal NativeObject Reconcile(string type, bool closes, bool settles, int[] acquirers)
        {
            var refused = Refused(type, false);
            if (refused != null)
                return refused;
            var payments = PeriodPayments(null);
            var id = NextId("R");
            var now = Now();
            var totals = TotalsOf(payments, type);
            var reconciliation = new NativeObject();
            Set(reconciliation, "Id", id);
            Set(reconciliation, "Timestamp", now);
            Set(reconciliation, "IsSettled", settles);
            if (acquirers != null && acquirers.Length > 0)
                Set(reconciliation, "AcquirerId", acquirers[0]);
            reconciliations_.Add(reconciliation);
            var message = payments.Count + " transactions " + (closes ? "closed" : "reconciled");
            if (acquirers != null && acquirers.Length > 0)
                message += " with acquirers " + string.Join(", ", acquirers);
            var evt = TotalsEvent(type, id, totals, message);
            Set(evt, "BatchOpenDatetime", periodOpened_);
            if (closes)
            {
                foreach (var payment in payments)
                    Set(payment, "ReconciliationId", id);
                Set(evt, "BatchCloseDatetime", now);
                periodStart_ = payments_.Count;
                periodOpened_ = now;
            }
            if (settles)
                Set(evt, "SettlementDatetime", now);
            reconciledEvents_[id] = evt;
            Raise(EventSlot.Reconciliation, evt);
            return Accepted(type);
        }

        /// <summary>
        /// Raises again the totals of the reconciliation with that id (the last one when id is empty).
        /// </summary>
        internal NativeObject PreviousReconciliation(string id)
        {
            var refused = Refused("PREVIOUS_RECONCILIATION", false);
            if (refused != null)
                return refused;
            var reconciliation = string.IsNullOrEmpty(id)
                ? (reconciliations_.Count > 0 ? reconciliations_[reconciliations_.Count - 1] : null)
                : reconciliations_.Find(r => Get<string>(r, "Id") == id);
            if (reconciliation == null)
                return Status(StatusCode.INVALID_ARGUMENTS, "PREVIOUS_RECONCILIATION", "No reconciliation " + id);
            var reconciled = reconciledEvents_[Get<string>(reconciliation, "Id")];
            var evt = TotalsEvent("PREVIOUS_RECONCILIATION", Get<string>(reconciliation, "Id"), Get<NativeObject[]>(reconciled, "ReconciliationTotals"),
                "Reconciliation of " + Get<string>(reconciliation, "Timestamp"));
            foreach (var name in new[] { "BatchOpenDatetime", "BatchCloseDatetime", "SettlementDatetime" })
                Set(evt, name, Get<string>(reconciled, name));
            Raise(EventSlot.Reconciliation, evt);
            return Accepted("PREVIOUS_RECONCILIATION");
        }

        internal NativeObject ReconciliationsList()
        {
            var refused = Refused("RECONCILIATIONS_LIST", false);
            if (refused != null)
                return refused;
            var evt = Event("RECONCILIATIONS_LIST", StatusCode.SUCCESS, reconciliations_.Count + " reconciliations");
            Set(evt, "Reconciliations", reconciliations_.ToArray());
            Raise(EventSlot.ReconciliationsList, evt);
            return Accepted("RECONCILIATIONS_LIST");
        }

        // ---- transaction queries ----

        private static long? UnixMilliseconds(string timestamp)
        {
            if (timestamp == null || !DateTimeOffset.TryParse(timestamp, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var time))
                return null;
            return time.ToUnixTimeMilliseconds();
        }

        private static bool InRange(string value, string start, string end)
        {
            return (string.IsNullOrEmpty(start) || (value != null && string.CompareOrdinal(value, start) >= 0))
                && (string.IsNullOrEmpty(end) || (value != null && string.CompareOrdinal(value, end) <= 0));
        }

        /// <summary>
        /// Whether payment meets every criterion the query sets (times are Unix milliseconds).
        /// </summary>
        private static bool Matches(NativeObject query, NativeObject payment)
        {
            var paymentId = Get<string>(payment, "PaymentId");
            var ids = Get<string[]>(query, "PaymentIds");
            if (ids != null && ids.Length > 0 && Array.IndexOf(ids, paymentId) < 0)
                return false;
            var payments = Get<NativeObject[]>(query, "Payments");
            if (payments != null && payments.Length > 0 && Array.IndexOf(payments, payment) < 0
                && Array.Find(payments, p => p != null && paymentId != null && Get<string>(p, "PaymentId") == paymentId) == null)
                return false;
            if (!InRange(paymentId, Get<string>(query, "StartPaymentId"), Get<string>(query, "EndPaymentId")))
                return false;
            if (!InRange(Get<string>(payment, "TransactionId"), Get<string>(query, "StartTransactionId"), Get<string>(query, "EndTransactionId")))
                return false;
            var amount = Get<decimal>(payment, "PaymentAmount");
            if (amount < Get<decimal>(query, "StartTransAmount"))
                return false;
            if (Get<decimal>(query, "EndTransAmount") > 0 && amount > Get<decimal>(query, "EndTransAmount"))
                return false;
            var time = UnixMilliseconds(Get<string>(payment, "Timestamp"));
            var start = Get<object>(query, "StartTime") as long?;
            var end = Get<object>(query, "EndTime") as long?;
            if ((start != null && !(time >= start)) || (end != null && !(time <= end)))
                return false;
            // UserId and ShiftId are the user logged in and the session's shift when the payment was taken.
            foreach (var name in new[] { "ReconciliationId", "TerminalId", "MerchantId", "UserId", "ShiftId", "SaleNote", "CustomerNote" })
            {
                var wanted = Get<string>(query, name);
                if (!string.IsNullOrEmpty(wanted) && Get<string>(payment, name) != wanted)
                    return false;
            }
            var card = Get<NativeObject>(query, "CardInformation");
            if (card != null && CardKey(card) != CardKey(Get<NativeObject>(payment, "CardInformation")))
                return false;
            if (Get<object>(query, "IsReversalsOnly") is bool reversals && reversals && !Get<bool>(payment, "Voided"))
                return false;
            return true;
        }

        internal NativeObject QueryTransactions(NativeObject query)
        {
            var refused = Refused("TRANSACTION_QUERY", false);
            if (refused != null)
                return refused;
            var found = new List<NativeObject>();
            if (Get<bool>(query, "IsQueryingLastTransaction"))
            {
                if (payments_.Count > 0 && Matches(query, payments_[payments_.Count - 1]))
                    found.Add(payments_[payments_.Count - 1]);
            }
            else
                found = payments_.FindAll(p => query == null || Matches(query, p));
            var offset = Get<object>(query, "Offset") as int? ?? 0;
            var limit = Get<object>(query, "Limit") as int?;
            var skip = Math.Min(Math.Max(offset, 0), found.Count);
            found = found.GetRange(skip, found.Count - skip);
            if (limit != null && limit.Value >= 0 && found.Count > limit.Value)
                found = found.GetRange(0, limit.Value);
            if (query != null)
                Set(query, "QueryId", NextId("Q"));
            var evt = Event("TRANSACTION_QUERY", StatusCode.SUCCESS, found.Count + " payments found");
            Set(evt, "TransactionQuery", query);
            Set(evt, "Payments", found.ToArray());
            Raise(EventSlot.TransactionQuery, evt);
            return Accepted("TRANSACTION_QUERY");
        }
    }
}
