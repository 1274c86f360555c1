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
            var response = new NativeSdk.NativeObject();
            foreach (var name in new[] { "EventId", "SessionId", "InvoiceId", "Transaction" })
                response.Values[name] = Module1.GetValue<object>(source, name);
            var block = Module1.NewBlock<NativeSdk.StdBlock16_69>(response);
            try
            {
                return new TransactionEventResponse(block);
            }
            finally
            {
                Module1.ReleaseBlock(block);
            }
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
