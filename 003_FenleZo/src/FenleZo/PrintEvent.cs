/*
 * Wraps a print event over a shared native block and reads each field by name on access.
 * GenerateEventResponse builds a CommerceResponse from the same native object, which the caller
 * can then pass back, for example through PaymentSdk.sendEventResponse.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class PrintEvent : PrintEventHandle, IPrintEvent
    {
        internal unsafe PrintEvent(NativeSdk.StdBlock16_49* native) : base(native) {}

        internal PrintEvent(PrintEvent orig) : base(orig) {}

        /// <summary>
        /// Unlike PaymentCompletedEvent, which returns a TransactionEventResponse, this builds a
        /// plain CommerceResponse from the event's native object.
        /// </summary>
        public unsafe global::FenleZo.CommerceResponse GenerateEventResponse()
        {
            return global::FenleZo.CommerceResponse.FromEvent(Target);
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

        /// <summary>
        /// Receipts come back as a whole map keyed by receipt type, not as the single Receipt that
        /// PaymentCompletedEvent exposes.
        /// </summary>
        public unsafe ReceiptTypeToReceiptMap Receipts
        {
            get { return Module1.GetValue<ReceiptTypeToReceiptMap>(Target, "Receipts"); }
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
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe global::FenleZo.Transaction Transaction
        {
            // The native transaction block is wrapped through Module1.WrapTransaction, the same
            // converter PaymentCompletedEvent uses.
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
