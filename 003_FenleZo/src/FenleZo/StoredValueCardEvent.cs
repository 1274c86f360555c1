/*
 * Presents a stored-value card event as read-only properties, each read by key from the native
 * target on every get. Balances and amounts are decimals, while points and the authorization
 * result may be absent. Card, payment, stored-value and transaction details come wrapped from
 * nested native objects. GenerateTransactionEventResponse builds a reply from the same target.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Stored-value card event with the balances the terminal reports.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class StoredValueCardEvent : StoredValueCardEventHandle, IStoredValueCardEvent
    {
        internal unsafe StoredValueCardEvent(NativeSdk.StdBlock16_65* native) : base(native) {}

        internal StoredValueCardEvent(StoredValueCardEvent orig) : base(orig) {}

        public unsafe global::FenleZo.TransactionEventResponse GenerateTransactionEventResponse()
        {
            // Passes the native target to the same factory ReconciliationEvent uses, so both event
            // kinds reply with a TransactionEventResponse.
            return global::FenleZo.TransactionEventResponse.FromEvent(Target);
        }

        public unsafe OptionalAuthorizationResult AuthResult
        {
            get
            {
                // Returns the nullable enum, relying on OptionalAuthorizationResult's conversion
                // from AuthorizationResult?.
                return Module1.GetValue<global::FenleZo.AuthorizationResult?>(Target, "AuthResult");
            }
        }

        public unsafe decimal AvailableBalance
        {
            get { return Module1.GetValue<decimal>(Target, "AvailableBalance"); }
        }

        public unsafe OptionalInt32 AvailablePoints
        {
            get
            {
                var result = new OptionalInt32();
                // Read as int? so an absent value leaves the OptionalInt32 empty; a stored 120 is
                // passed to set_value as 120.
                var value = Module1.GetValue<int?>(Target, "AvailablePoints");
                if (value.HasValue)
                    result.set_value(value.Value);
                return result;
            }
        }

        public unsafe global::FenleZo.CardInformation CardInformation
        {
            // Nested native block converted by Module1.ToManagedCardInformation. The Payment and
            // StoredValueCardInformation properties follow the same pattern with their own block
            // types and conversions.
            get { return Module1.GetObject<NativeSdk.StdBlock16_05, global::FenleZo.CardInformation>(Target, "CardInformation", &Module1.ToManagedCardInformation); }
        }

        public unsafe decimal CashbackAmount
        {
            get { return Module1.GetValue<decimal>(Target, "CashbackAmount"); }
        }

        public unsafe string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public unsafe string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public unsafe string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public unsafe global::FenleZo.Payment Payment
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_42, global::FenleZo.Payment>(Target, "Payment", &Module1.ToManagedPayment); }
        }

        public unsafe decimal PreviousBalance
        {
            get { return Module1.GetValue<decimal>(Target, "PreviousBalance"); }
        }

        public unsafe string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
        }

        public unsafe int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        public unsafe global::FenleZo.StatusInformation StatusInformation
        {
            // A field-less struct, read by value.
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe global::FenleZo.StoredValueCardInformation StoredValueCardInformation
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_66, global::FenleZo.StoredValueCardInformation>(Target, "StoredValueCardInformation", &Module1.ToManagedStoredValueCardInformation); }
        }

        public unsafe global::FenleZo.Transaction Transaction
        {
            // Transaction uses Module1.WrapTransaction, the same block type and function as
            // ReconciliationEvent.Transaction.
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
