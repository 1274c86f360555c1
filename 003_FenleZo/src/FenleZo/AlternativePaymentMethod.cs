using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Immutable value type copied across COM; it holds an identifier and a display name.
    /// </summary>
    [ComVisible(true)]

    /// Struct class for AlternativePaymentMethods belonging to Merchant.
    ///
    /// <remarks>
    /// An AlternativePaymentMethod defines the supported payment methods accepted by the merchant, in addition to the standard magnetic stripe and chip interfaces.
    /// </remarks>
    public struct AlternativePaymentMethod
    {
        private string apmId_;
        private string displayName_;

        /// <summary>
        /// AlternativePaymentMethod constructor.
        /// </summary>
        /// <param name="apmId">Unique identifier for the alternative payment method</param>
        /// <param name="displayName">Alternate Payment Method name.</param>
        public AlternativePaymentMethod(string apmId, string displayName)
        {
            this.apmId_ = apmId;
            this.displayName_ = displayName;
        }

        /// <summary>
        /// Get Unique identifier for the alternative payment method
        /// </summary>
        public string ApmId
        {
            get
            {
                return this.apmId_;
            }
        }

        /// <summary>
        /// Get Alternate Payment Method name.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this.displayName_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe AlternativePaymentMethod op_Implicit(fenlezo.AlternativePaymentMethod* native)
        {
            return Module1.GetValue<AlternativePaymentMethod>(native, "Value");
        }
    }
}
