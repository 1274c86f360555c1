/*
 * Presents a native loyalty event as read-only properties, each getter reading one named value
 * from the object behind Target on every call, with no managed copy kept. Plain values come
 * through GetValue, while nested objects and arrays pass a function pointer that wraps each native
 * block in its managed class. GenerateLoyaltyReceivedEventResponse copies identifying values into
 * a new object and returns it as the response the caller completes.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised when loyalty identifiers and offers arrive for the transaction.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class LoyaltyReceivedEvent : LoyaltyReceivedEventHandle, ILoyaltyReceivedEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal LoyaltyReceivedEvent(NativeSdk.StdBlock16_32* native) : base(native) {}

        /// <summary>
        /// Passes orig to the base, which calls ShareBlock on orig's block instead of NewBlock, so
        /// both wrappers point at the same native object.
        /// </summary>
        internal LoyaltyReceivedEvent(LoyaltyReceivedEvent orig) : base(orig) {}

        /// <summary>
        /// A new response carrying this event's ids and its InvoiceId, Transaction, Payment (as
        /// ResponsePayment); the caller fills it and sends it back.
        /// </summary>
        public LoyaltyReceivedEventResponse GenerateLoyaltyReceivedEventResponse()
        {
            // These four values keep their keys; Payment is handled separately below because the
            // response reads it under another key.
            var response = Module1.CopyValues(Target, "EventId", "SessionId", "InvoiceId", "Transaction");
            // Stored under ResponsePayment, the key the response's ResponsePayment getter reads,
            // so a later UpdatePayment overwrites this copy.
            response.Values["ResponsePayment"] = Module1.GetValue<object>(Target, "Payment");
            return Module1.WrapObject<NativeSdk.StdBlock16_33, FenleZo.LoyaltyReceivedEventResponse>(response, &Module1.WrapLoyaltyReceivedEventResponse);
        }

        public string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public LoyaltyAdjustment[] LoyaltyAdjustments
        {
            // Each access calls GetObjects again and wraps every element through
            // WrapLoyaltyAdjustment; keep the array when looping.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_29, LoyaltyAdjustment>(Target, "LoyaltyAdjustments", &Module1.WrapLoyaltyAdjustment); }
        }

        public string LoyaltyId
        {
            get { return Module1.GetValue<string>(Target, "LoyaltyId"); }
        }

        public Offer[] LoyaltyOffersList
        {
            // The offers are not copied into the response; pass them to ApplyLoyaltyOffers, which
            // stores them under LoyaltyOffers.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_40, Offer>(Target, "LoyaltyOffersList", &Module1.ToManagedOffer); }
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
