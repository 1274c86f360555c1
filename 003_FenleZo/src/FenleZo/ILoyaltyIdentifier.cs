/*
 * COM-visible, settable loyalty identity: consumer and program ids, customer name, email and
 * phone, an array of loyalty ids, a payload, and the points balance as a string.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ILoyaltyIdentifier
    {
        string ConsumerId { get; set; }

        string CustomerEmail { get; set; }

        string[] CustomerLoyaltyId { get; set; }

        string CustomerName { get; set; }

        string CustomerPhoneNumber { get; set; }

        string LoyaltyPayload { get; set; }

        string LoyaltyPointsBalance { get; set; }

        string ProgramId { get; set; }
    }
}
