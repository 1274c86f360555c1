/*
 * Exposes a notification from the terminal as a read-only, COM-visible object over a shared native
 * block. The NotificationEventHandle base keeps that block in Target, and every property reads
 * through Module1.GetValue under a string key that matches the property's name. SafData and
 * Transaction instead go through Module1.GetObject with a wrap function that builds the managed
 * object. With no setters, the event can only be read or turned into a response.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Store-and-forward notification from the terminal.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class NotificationEvent : NotificationEventHandle, INotificationEvent
    {
        internal unsafe NotificationEvent(NativeSdk.StdBlock16_39* native) : base(native) {}

        /// <summary>
        /// The copy shares the original's native object rather than duplicating it, so values read
        /// through either wrapper agree.
        /// </summary>
        internal NotificationEvent(NotificationEvent orig) : base(orig) {}

        public unsafe global::FenleZo.TransactionEventResponse GenerateTransactionEventResponse()
        {
            // Hands the native target to TransactionEventResponse.FromEvent, which builds the
            // reply from this event's data.
            return global::FenleZo.TransactionEventResponse.FromEvent(Target);
        }

        public unsafe string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public unsafe string InternalData
        {
            get { return Module1.GetValue<string>(Target, "InternalData"); }
        }

        public unsafe string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public unsafe string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public unsafe global::FenleZo.NotificationType NotificationType
        {
            get { return Module1.GetValue<global::FenleZo.NotificationType>(Target, "NotificationType"); }
        }

        public unsafe global::FenleZo.SafData SafData
        {
            // Passes both the native block type and the address of Module1.WrapSafData, which
            // GetObject uses to wrap the nested block as a SafData.
            get { return Module1.GetObject<NativeSdk.StdBlock16_59, global::FenleZo.SafData>(Target, "SafData", &Module1.WrapSafData); }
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
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
