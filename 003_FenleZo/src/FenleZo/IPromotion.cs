/*
 * Exposes a promotion as three read-only values: a code, a disclosure string and further promotion
 * info.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IPromotion
    {
        string PromotionCode { get; }

        string PromotionDisclosure { get; }

        OptionalPromotionInfo PromotionInfo { get; }
    }
}
