using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised for each basket change (items added, removed or updated).
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class BasketEvent : NativeItemList, IBasketEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal BasketEvent(NativeSdk.StdBlock16_01* native) : base(native) {}

        internal BasketEvent(BasketEvent orig) : base(orig) {}

        /// <summary>
        /// A new response carrying this event's ids and the values it shares with it; the caller fills it
        /// and sends it back.
        /// </summary>
        public TransactionEventResponse GenerateTransactionEventResponse()
        {
            return TransactionEventResponse.FromEvent(Target);
        }

        public BasketAction BasketAction
        {
            get { return Module1.GetValue<BasketAction>(Target, "BasketAction"); }
        }

        public BasketItem[] BasketItems
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_02, BasketItem>(Target, "BasketItems", &Module1.WrapBasketItem); }
        }

        public string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public ItemType ItemType
        {
            get { return Module1.GetValue<ItemType>(Target, "ItemType"); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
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
