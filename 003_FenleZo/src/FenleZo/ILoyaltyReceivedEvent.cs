/*
 * COM-visible loyalty event for a transaction, carrying adjustments, an offer list, a loyalty id,
 * the payment and the transaction, plus read-only ids and status.
 * GenerateLoyaltyReceivedEventResponse returns a LoyaltyReceivedEventResponse.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ILoyaltyReceivedEvent
    {
        LoyaltyReceivedEventResponse GenerateLoyaltyReceivedEventResponse();

        string EventId { get; }

        string InvoiceId { get; }

        LoyaltyAdjustment[] LoyaltyAdjustments { get; }

        string LoyaltyId { get; }

        Offer[] LoyaltyOffersList { get; }

        string Message { get; }

        Payment Payment { get; }

        string SessionId { get; }

        int Status { get; }

        StatusInformation StatusInformation { get; }

        Transaction Transaction { get; }

        string Type { get; }
    }
}
