/*
 * COM-visible loyalty adjustment that collects identifiers and offers, added one at a time or as
 * arrays and removed one at a time, then read back as arrays. It also holds a settable publisher,
 * publisher id and QR code string.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ILoyaltyAdjustment
    {
        void AddLoyaltyIdentifier(LoyaltyIdentifier loyaltyIdentifier);

        void AddLoyaltyIdentifiers(LoyaltyIdentifier[] loyaltyIdentifiers);

        void AddLoyaltyOffer(Offer offer);

        void AddLoyaltyOffers(Offer[] offers);

        void RemoveLoyaltyIdentifier(LoyaltyIdentifier loyaltyIdentifier);

        void RemoveLoyaltyOffer(Offer offer);

        LoyaltyIdentifier[] LoyaltyIdentifiers { get; }

        Offer[] LoyaltyOffers { get; }

        string Publisher { get; set; }

        string PublisherId { get; set; }

        string QrCodeString { get; set; }
    }
}
