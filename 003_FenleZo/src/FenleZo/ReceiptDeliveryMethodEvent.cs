/*
 * Wraps a receipt delivery event: the DeliveryMethod, the customer's email and phone, and the
 * common event fields. Each is read by name from the shared native object on every access.
 * GenerateTransactionEventResponse builds the reply from that same object.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ReceiptDeliveryMethodEvent : ReceiptDeliveryMethodEventHandle, IReceiptDeliveryMethodEvent
    {
        internal unsafe ReceiptDeliveryMethodEvent(NativeSdk.StdBlock16_52* native) : base(native) {}

        internal ReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent orig) : base(orig) {}

        public unsafe global::FenleZo.TransactionEventResponse GenerateTransactionEventResponse()
        {
            return global::FenleZo.TransactionEventResponse.FromEvent(Target);
        }

        /// <summary>
        /// Whether the event carries a Type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasValueForType()
        {
            // Reads Type as a plain object and checks only for null, without converting it to a
            // string, so it reports presence without needing the value.
            return Module1.GetValue<object>(Target, "Type") != null;
        }

        public unsafe string CustomerEmail
        {
            // Email and phone are read independently of each other; nothing here ties either one
            // to the DeliveryMethod.
            get { return Module1.GetValue<string>(Target, "CustomerEmail"); }
        }

        public unsafe string CustomerPhoneNumber
        {
            get { return Module1.GetValue<string>(Target, "CustomerPhoneNumber"); }
        }

        public unsafe global::FenleZo.DeliveryMethod DeliveryMethod
        {
            // Unlike Type, DeliveryMethod has no presence check here, so callers cannot tell from
            // this class whether the event carried one.
            get { return Module1.GetValue<global::FenleZo.DeliveryMethod>(Target, "DeliveryMethod"); }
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
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }

        public unsafe string Type
        {
            // Callers that need to know whether Type was sent should call HasValueForType first.
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
