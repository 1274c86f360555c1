using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised when a payment finishes; Payment, Receipt and Transaction carry the results.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class PaymentCompletedEvent : PaymentCompletedEventHandle, IPaymentCompletedEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal PaymentCompletedEvent(NativeSdk.StdBlock16_43* native) : base(native) {}

        internal PaymentCompletedEvent(PaymentCompletedEvent orig) : base(orig) {}

        /// <summary>
        /// A new response carrying this event's ids and the values it shares with it; the caller fills it
        /// and sends it back.
        /// </summary>
        public TransactionEventResponse GenerateTransactionEventResponse()
        {
            return TransactionEventResponse.FromEvent(Target);
        }

        public string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public LoyaltyData[] LoyaltyData
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_30, LoyaltyData>(Target, "LoyaltyData", &Module1.ToManagedLoyaltyData); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public Payment Payment
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_42, Payment>(Target, "Payment", &Module1.ToManagedPayment); }
        }

        public Receipt Receipt
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_51, Receipt>(Target, "Receipt", &Module1.ToManagedReceipt); }
        }

        public string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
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
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }

        public string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
