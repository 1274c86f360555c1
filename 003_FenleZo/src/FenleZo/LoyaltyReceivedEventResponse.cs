/*
 * Holds a reply to a loyalty event in a native object, either empty from the public constructor or
 * prefilled by GenerateLoyaltyReceivedEventResponse. Each method writes one named value; object
 * arguments are stored as the native object behind their Target, and a null argument stores null.
 * InvoiceId has no setter, so it only carries what generation copied in.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Reply to a LoyaltyReceivedEvent: the offers to apply, the chosen identifier and the updated payment.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class LoyaltyReceivedEventResponse : LoyaltyReceivedEventResponseHandle, ILoyaltyReceivedEventResponse
    {
        /// <summary>
        /// A new, empty LoyaltyReceivedEventResponse.
        /// </summary>
        public LoyaltyReceivedEventResponse() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal LoyaltyReceivedEventResponse(NativeSdk.StdBlock16_33* native) : base(native) {}

        internal LoyaltyReceivedEventResponse(LoyaltyReceivedEventResponse orig) : base(orig) {}

        /// <summary>
        /// Sets LoyaltyOffers.
        /// </summary>
        public void ApplyLoyaltyOffers(Offer[] loyaltyOffers)
        {
            // Goes through the property setter so the offers take the same conversion as a direct
            // assignment.
            LoyaltyOffers = loyaltyOffers;
        }

        /// <summary>
        /// Stored as "SelectedLoyaltyIdentifier".
        /// </summary>
        public void SelectLoyaltyIdentifier(LoyaltyIdentifier loyaltyIdentifier)
        {
            // No property in this class reads this key back.
            Module1.SetValue(Target, "SelectedLoyaltyIdentifier",
                loyaltyIdentifier == null ? null : Module1.ObjectOf(loyaltyIdentifier.Target));
        }

        /// <summary>
        /// Sets ResponsePayment.
        /// </summary>
        public void UpdatePayment(Payment payment)
        {
            // Overwrites the Payment copied under this key when the response was generated.
            Module1.SetValue(Target, "ResponsePayment", payment == null ? null : Module1.ObjectOf(payment.Target));
        }

        public void UpdateTransaction(Transaction transaction)
        {
            Module1.SetValue(Target, "Transaction", transaction == null ? null : Module1.ObjectOf(transaction.Target));
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public Offer[] LoyaltyOffers
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_40, Offer>(Target, "LoyaltyOffers", &Module1.ToManagedOffer); }
            // Each offer's native object is gathered by ObjectsOf and written as one value, rather
            // than appended the way Merchandise.AttachModifier adds to its list.
            set { Module1.SetValue(Target, "LoyaltyOffers", Module1.ObjectsOf(value, x => Module1.ObjectOf(x.Target))); }
        }

        public Payment ResponsePayment
        {
            // Returns the event's Payment until UpdatePayment sets another.
            get { return Module1.GetObject<NativeSdk.StdBlock16_42, Payment>(Target, "ResponsePayment", &Module1.ToManagedPayment); }
        }

        public Transaction Transaction
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }
    }
}
