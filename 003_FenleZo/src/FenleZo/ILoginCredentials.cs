/*
 * COM-visible, settable login credentials: merchant id, user id, password, shift number and
 * operator locale.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ILoginCredentials
    {
        string MerchantId { get; set; }

        string OperatorLocale { get; set; }

        string Password { get; set; }

        string ShiftNumber { get; set; }

        string UserId { get; set; }
    }
}
