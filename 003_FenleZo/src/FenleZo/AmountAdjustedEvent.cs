using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised when the terminal adjusts the amount of a payment or transaction.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class AmountAdjustedEvent : NativeDevice, IAmountAdjustedEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal AmountAdjustedEvent(NativeSdk.NativeAmountAdjustedEvent* native) : base(native) {}

        internal AmountAdjustedEvent(AmountAdjustedEvent orig) : base(orig) {}

        /// <summary>
        /// A new response carrying this event's ids and its InvoiceId, Payment, Transaction, Adjustments;
        /// the caller fills it and sends it back.
        /// </summary>
        public AmountAdjustedEventResponse GenerateAmountAdjustedEventResponse()
        {
            var response = Module1.CopyValues(Target, "EventId", "SessionId", "InvoiceId", "Payment", "Transaction");
            response.Values["Adjustments"] = (NativeSdk.NativeObject[])Module1.GetValue<NativeSdk.NativeObject[]>(Target, "Adjustments")?.Clone();
            return Module1.WrapObject<NativeSdk.NativeAmountAdjustedEventResponse, FenleZo.AmountAdjustedEventResponse>(response, &Module1.WrapAmountAdjustedEventResponse);
        }

        public AmountAdjustment[] Adjustments
        {
            get { return Module1.GetObjects<NativeSdk.AmountAdjustmentNative, AmountAdjustment>(Target, "Adjustments", &Module1.ToManagedAmountAdjustment); }
        }

        public string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public bool IsPaymentAdjustedEvent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsPaymentAdjustedEvent"); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public Payment Payment
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_42, Payment>(Target, "Payment", &Module1.ToManagedPayment); }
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
