using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Represent a find account available
    /// </summary>
    [ComVisible(true)]
    public interface IMerchantAccount
    {
        /// <summary>
        /// If-any, represents the ixdara unique id for the MerchantAccount
        /// that is created, in the backend system for the merchant.
        /// </summary>
        string AccountId { get; set; }

        /// <summary>
        /// If-any, represents the MerchantAccountType for the
        /// MerchantAccount (i.e. CUSTOM_PAYMENT_1)
        /// </summary>
        string AccountType { get; set; }
    }
}
