/*
 * Describes a COM-visible transaction. It holds acquirer, gateway and terminal ids, cashier and
 * customer details, currency, lane and venue, the basket, the payments and a link to a reference
 * transaction.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface ITransaction
    {
        string AcquirerId { get; set; }

        string AcquirerMerchantId { get; set; }

        string AcquirerTerminalId { get; set; }

        bool AllowsKeyedEntry
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        /// <summary>
        /// Amount, DonationAmount, GratuityAmount and TaxAmount are read-only through this
        /// interface. Of the amount members, only AmountTotals can be assigned here.
        /// </summary>
        decimal Amount { get; }

        AmountTotals AmountTotals { get; set; }

        Basket Basket { get; set; }

        string CashierDisplayName { get; set; }

        string CashierId { get; set; }

        string Currency { get; set; }

        string CustomerEmail { get; set; }

        string CustomerLanguage { get; set; }

        string CustomerPhoneNumber { get; set; }

        decimal DonationAmount { get; }

        string GatewayMerchantId { get; set; }

        string GatewayTerminalId { get; set; }

        decimal GratuityAmount { get; }

        string InvoiceId { get; set; }

        KeyedEntryPromptOption[] KeyedEntryPromptOptions { get; set; }

        string Lane { get; set; }

        OptionalOriginatorType Originator { get; set; }

        Payment[] Payments { get; set; }

        /// <summary>
        /// The referenced Transaction and ReferenceTransactionId are set independently; this
        /// contract does not keep them in step.
        /// </summary>
        Transaction ReferenceTransaction { get; set; }

        string ReferenceTransactionId { get; set; }

        int ShiftId { get; set; }

        decimal TaxAmount { get; }

        string Venue { get; set; }
    }
}
