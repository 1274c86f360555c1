using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Value type copied by value across COM; every field is set only in the constructor and
    /// exposed read-only.
    /// </summary>
    [ComVisible(true)]

    /// Struct class for Acquirers belonging to Merchant.
    /// <remarks>
    /// An Acquirer defines the payment/host network(s) used to facilitate electronic transactions. Depending on the configuration and region, one Merchant can be associated with multiple acquirers.
    /// </remarks>
    public struct Acquirer
    {
        private string acquirerId_;
        private string acquirerName_;
        private string acquirerPoiid_;
        private string merchantId_;

        /// <summary>
        /// Acquirer constructor
        /// </summary>
        /// <param name="acquirerId">Identification for the Nexo value chain participant entity which also owns the transaction receipt signature.</param>
        /// <param name="acquirerName">Name (ie. host network) associated to the AcquirerId</param>
        /// <param name="merchantId">Merchant identification. The Acquirer may support multiple Merchants per AcquirerId.</param>
        /// <param name="acquirerPoiid">Device identification in the Acquirer system that is assigned to the Merchant and AcquirerId.</param>
        public Acquirer(string acquirerId, string acquirerName, string merchantId, string acquirerPoiid)
        {
            // The parameter order differs from the field order: merchantId comes third and
            // acquirerPoiid fourth.
            this.acquirerId_ = acquirerId;
            this.acquirerName_ = acquirerName;
            this.acquirerPoiid_ = acquirerPoiid;
            this.merchantId_ = merchantId;
        }

        /// <summary>
        /// Get Identification for the Nexo value chain participant entity which also owns the transaction receipt signature.
        /// </summary>
        public string AcquirerId
        {
            get
            {
                return this.acquirerId_;
            }
        }

        /// <summary>
        /// Get Name (ie. host network) associated to the AcquirerId
        /// </summary>
        public string AcquirerName
        {
            get
            {
                return this.acquirerName_;
            }
        }

        /// <summary>
        /// Get Device identification in the Acquirer system that is assigned to the Merchant and AcquirerId.
        /// </summary>
        public string AcquirerPoiid
        {
            get
            {
                return this.acquirerPoiid_;
            }
        }

        /// <summary>
        /// Get Merchant identification. The Acquirer may support multiple Merchants per AcquirerId.
        /// </summary>
        public string MerchantId
        {
            get
            {
                return this.merchantId_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe Acquirer op_Implicit(fenlezo.Acquirer* native)
        {
            return Module1.GetValue<Acquirer>(native, "Value");
        }
    }
}
