/*
 * COM-visible loyalty data exposing its LoyaltyType and a Promotion view.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ILoyaltyData
    {
        Promotion AsPromotion { get; }

        LoyaltyType Type { get; }
    }
}
