using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// This item would be considered part of the "charities and benefits"
    /// junction in the COPC 3.0 schema. Only add this object when the 
    /// transaction is intended to be a "charities or benefits" category.
    /// </summary>
    [ComVisible(true)]
    public interface IDonation
    {
        /// <summary>
        /// Monetary value of the basket item.
        ///  
        /// This value is the typical amount of owed; does not include tax, service charges.
        /// </summary>
        decimal Amount { get; set; }

        /// <summary>
        /// Defines the optional Amounts object (additional details 
        /// about each amount value represented in the transaction basket).
        /// </summary>
        AmountTotals Amounts { get; set; }

        /// <summary>
        /// Unique identifier for a basket item (e.g., sku/upc) 
        /// or a logical reference to a basket item.
        /// This is highly recommended and will be required in future packages to facilitate 
        /// basket item manipulation when adding, updating or removing basket contents, etc.
        /// </summary>
        string BasketItemId { get; set; }

        /// <summary>
        /// Generic descriptive font ascii (character) data relative to the merchandise object.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// This would be a concatenated version of the name, sku, upc and cost.
        /// </summary>
        string DisplayLine { get; set; }

        /// <summary>
        /// Display ordering of line items to be shown to the end-user on the device's
        /// presentation. Lowest number display first.
        ///
        /// Just if needed, the sequence order value will be
        /// used to "break a tie" between lines items that have the same presentation order.
        /// </summary>
        int DisplayOrder { get; set; }

        /// <summary>
        /// Descriptive character font ascii data that represents the name of a donation.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Indicates if an item within the basket is no longer eligible for purchase.
        /// A basket item should always be "removed" rather than actually removed
        /// from a basket in an offline-type scenario. This is intended to preserve
        /// the fundamental transaction information introduced by the device so that
        /// it can be propagated to the asynchronous host if needed.
        /// </summary>
        bool Removed
        {
            // U1 marshals the bool as a single byte, not the 4-byte default, so native callers
            // read it correctly.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            // Setter also takes a one-byte bool, matching the getter.
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        /// <summary>
        /// Where the item should rank in a tip list from this donation to the next donation,
        /// in the order of low number to high number.       
        /// </summary>
        int Sequence { get; set; }

        /// <summary>
        /// If-any, a unique identifier associated with each respective item.
        /// A valid SKU value would be any printable ASCII; visible ASCII.
        /// </summary>
        string Sku { get; set; }

        /// <summary>
        /// If-any, the amount of sales tax to be paid on the item.
        /// </summary>
        decimal Tax { get; set; }

        /// <summary>
        /// If-any, a unique identifier associated with each respective item.
        ///
        /// A valid UPC value would be any printable ASCII; visible ASCII.
        /// The following could apply to this data-element:
        ///
        /// Pharmacy/Non-Drug Indicator - determine if an item is drug vs. non-drug.
        /// EAN/UPC — 13-digit bar code for non-drugs.
        /// HRI — Vitamin, herbs and other nutritional supplements.
        /// DEA Number — controlled substances.
        /// AHCCCS — required for Arizona Medicaid reporting.
        /// HIN. Insured unit of measure – for example, each, oz., etc.
        /// NAPPI – national drug code for Southern Africa.
        /// PZN – Pharmazentralnummer for Germany.
        /// APN – Article Product Number (formerly referred to as EAN).
        /// </summary>
        string Upc { get; set; }
    }
}
