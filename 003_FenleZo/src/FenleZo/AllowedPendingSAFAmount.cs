/*
 * Immutable pair of a currency string and a decimal amount, set only through the constructor and
 * readable through two getters; the internal op_Implicit builds one from its native block. The
 * constructor takes currency first, though the amount field is declared first.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]

    public struct AllowedPendingSAFAmount
    {
        private decimal allowedPendingAmount_;
        private string currency_;

        /// <summary>
        /// default(AllowedPendingSAFAmount) skips this constructor, leaving Currency null and
        /// AllowedPendingAmount at 0.
        /// </summary>
        public AllowedPendingSAFAmount(string currency, decimal allowedPendingAmount)
        {
            this.allowedPendingAmount_ = allowedPendingAmount;
            this.currency_ = currency;
        }

        public decimal AllowedPendingAmount
        {
            get
            {
                return this.allowedPendingAmount_;
            }
        }

        public string Currency
        {
            get
            {
                return this.currency_;
            }
        }

        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe AllowedPendingSAFAmount op_Implicit(fenlezo.AllowedPendingSAFAmount* native)
        {
            return Module1.GetValue<AllowedPendingSAFAmount>(native, "Value");
        }
    }
}
