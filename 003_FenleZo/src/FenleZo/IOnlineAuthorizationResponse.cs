/*
 * COM-visible online authorization response with a settable authorization code, response code,
 * issuer authentication data and a one-byte online result flag. UpdateTransaction supplies the
 * transaction that Transaction later returns.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOnlineAuthorizationResponse
    {
        void UpdateTransaction(Transaction transaction);

        string AuthorizationCode { get; set; }

        string AuthorizationResponseCode { get; set; }

        string InvoiceId { get; }

        string IssuerAuthenticationData { get; set; }

        bool OnlineResult
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        Transaction Transaction { get; }
    }
}
