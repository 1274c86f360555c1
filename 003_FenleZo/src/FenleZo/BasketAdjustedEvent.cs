using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised when the terminal proposes adjustments (offers, donations) to the basket.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class BasketAdjustedEvent : NativeTransaction, IBasketAdjustedEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal BasketAdjustedEvent(NativeSdk.NativeBasketAdjustedEvent* native) : base(native) {}

        internal BasketAdjustedEvent(BasketAdjustedEvent orig) : base(orig) {}

        /// <summary>
        /// A new response carrying this event's ids and its InvoiceId, Transaction; the caller fills it and
        /// sends it back.
        /// </summary>
        public BasketAdjustedEventResponse GenerateBasketAdjustedEventResponse()
        {
            var response = Module1.CopyValues(Target, "EventId", "SessionId", "InvoiceId", "Transaction");
            return Module1.WrapObject<NativeSdk.LogNative, FenleZo.BasketAdjustedEventResponse>(response, &Module1.WrapBasketAdjustedEventResponse);
        }

        public BasketAdjustment Adjustments
        {
            get { return Module1.GetObject<NativeSdk.MetricNative, BasketAdjustment>(Target, "Adjustments", &Module1.WrapBasketAdjustment); }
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

        public Basket OriginalBasket
        {
            get { return Module1.GetObject<NativeSdk.CounterNative, Basket>(Target, "OriginalBasket", &Module1.ToManagedBasket); }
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
