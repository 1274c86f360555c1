/*
 * COM-visible reply to a loyalty received event. It applies or sets offers, selects one loyalty
 * identifier, and updates the payment and transaction, which are then read back through read-only
 * properties.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ILoyaltyReceivedEventResponse
    {
        void ApplyLoyaltyOffers(Offer[] loyaltyOffers);

        void SelectLoyaltyIdentifier(LoyaltyIdentifier loyaltyIdentifier);

        void UpdatePayment(Payment payment);

        void UpdateTransaction(Transaction transaction);

        string InvoiceId { get; }

        Offer[] LoyaltyOffers { get; set; }

        Payment ResponsePayment { get; }

        Transaction Transaction { get; }
    }
}
