using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised with the payments a transaction query found.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class TransactionQueryEvent : NativeCounter, ITransactionQueryEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal TransactionQueryEvent(NativeSdk.StdBlock16_72* native) : base(native) {}

        internal TransactionQueryEvent(TransactionQueryEvent orig) : base(orig) {}

        /// <summary>
        /// True when the query found at least one payment.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool FoundPayments()
        {
            var payments = Module1.GetValue<NativeSdk.NativeObject[]>(Target, "Payments");
            return payments != null && payments.Length > 0;
        }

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

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public Payment[] Payments
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_42, Payment>(Target, "Payments", &Module1.ToManagedPayment); }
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

        public TransactionQuery TransactionQuery
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_71, TransactionQuery>(Target, "TransactionQuery", &Module1.WrapTransactionQuery); }
        }

        public string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
