using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Reply to a transaction event; the caller fills it and hands it back with SendEventResponse.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class TransactionEventResponse : NativePayment, ITransactionEventResponse
    {
        internal unsafe TransactionEventResponse(NativeSdk.StdBlock16_69* native) : base(native) {}

        internal TransactionEventResponse(TransactionEventResponse orig) : base(orig) {}

        public TransactionEventResponse() : base() {}

        /// <summary>
        /// A new response to the event whose block is given, carrying its ids and its transaction.
        /// </summary>
        internal static unsafe TransactionEventResponse FromEvent(void* source)
        {
            var response = Module1.CopyValues(source, "EventId", "SessionId", "InvoiceId", "Transaction");
            return Module1.WrapObject<NativeSdk.StdBlock16_69, FenleZo.TransactionEventResponse>(response, &Module1.WrapTransactionEventResponse);
        }

        public unsafe void UpdateTransaction(global::FenleZo.Transaction transaction)
        {
            Module1.SetValue(Target, "Transaction", transaction == null ? null : Module1.ObjectOf(transaction.Target));
        }

        public unsafe string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public unsafe global::FenleZo.Transaction Transaction
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }
    }
}
