using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Generally defines an item of "merchandise" within an overall transaction basket.
    /// </summary>
    [ComVisible(true)]
    public interface IMerchandise
    {
        /// <summary>
        /// Attach a modifier to an existing merchandise item (i.e. laptop).
        /// If the modifier is incentive-type data (i.e. Extended Warranty)
        /// the combination of Merchandise(parent), Modifier, Offer(attached to modifier)
        /// could be used as the loyalty offer "information-set" when saving the incentive.
        ///
        /// This API will be similar to the COPC 3.0 schema, depicting "ModifierGroup".
        ///
        ///  Required to support:
        ///  (a) User selects a product from a product list (COPC "MerchandiseGroup").
        ///  (b) User selects a modifier from a modfier list (COPC "ModifierGroup").
        /// </summary>
        /// <param name="modifier">An Modifier reference must be provided. Content in this message is copied.</param
        /// ><return>
        /// If successful, the result will be 'true' (1); otherwise the result will be 'false' (0)
        /// and the transaction will be ended.
        /// </return>
        [return: MarshalAs(UnmanagedType.U1)]
        bool AttachModifier(Modifier modifier);

        /// <summary>
        /// Remove a modifier from an existing merchandise item (i.e. laptop).
        /// If the modifier is incentive-type data (i.e. Extended Warranty) the combination of
        /// Merchandise(parent), Modifier, Offer(attached to modifier) would be removed as an
        /// "information-set" when removing the incentive.
        /// </summary>
        /// <param name="modifier">An Modifier reference must be provided.</param>
        /// <return>If successful, the result will be 'true'; otherwise the result will be 'false'.</return>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveModifier(Modifier modifier);

        /// <summary>
        /// Updates a given Merchandise class instance; used to reduce the process-space of
        /// the approach of the Add/Remove Modifier approach.
        /// </summary>
        /// <param name="merchandise">The merchandise to copy.</param>
        void Update(Merchandise merchandise);

        /// <summary>
        /// Monetary value of the basket item.
        ///  
        /// This value is the typical amount of owed; does not include tax, service charges.
        /// </summary>
        decimal Amount { get; set; }

        /// <summary>
        /// Defines the optional Amounts object (additional details about
        /// each amount value represented in the transaction basket).
        /// </summary>
        AmountTotals Amounts { get; set; }

        /// <summary>
        /// Unique identifier for a basket item (e.g., sku/upc) 
        /// or a logical reference to a basket item.
        /// This is highly recommended and will be required in future packages
        /// to facilitate basket item manipulation when adding, updating or
        /// removing basket contents, etc.
        /// </summary>
        string BasketItemId { get; set; }

        /// <summary>
        /// Generic descriptive font ascii (character) data relative to the merchandise object.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// If-any, a value in the "currency" of the item; making this amount equal to the
        /// "net amount" brought against the merchandise. The decimal location is implied to
        /// be two decimal places. The following examples should be taken into consideration
        /// when establishing currency representation:
        ///
        /// Example 1 - USA:
        ///
        /// "amount" = "1100" ($11.00)
        /// "extended price" = "1050" ($10.50)
        /// "discount" = "50" ($.50) applied to Example 1.
        ///
        /// Example 2 - France:
        ///
        /// "amount" = "2500000" (25.000,00)
        /// "extended price" = "2250000" (22.500,00)
        /// "discount" = "250000" (2.500,00) applied to Example 2.
        /// </summary>
        decimal Discount { get; set; }

        /// <summary>
        /// This would be a concatenated version of the name, sku, upc and cost.
        /// </summary>
        string DisplayLine { get; set; }

        /// <summary>
        /// Display ordering of line items to be shown to the end-user on the device's
        /// presentation. Lowest number display first.
        ///
        /// Just if needed, the sequence order value will be used to "break a tie"
        /// between lines items that have the same presentation order.
        /// </summary>
        int DisplayOrder { get; set; }

        /// <summary>
        /// This is the computed value of the price of this merchandise; see example in
        /// #amount where the value is the "net result" of quantity * unit price - discount.
        /// </summary>
        decimal ExtendedPrice { get; set; }

        /// <summary>
        /// If-any, an attached modifier to an existing merchandise item (i.e. laptop).
        ///
        /// If the modifier is incentive-type data (i.e. Extended Warranty) the combination of
        /// Merchandise(parent), Modifier, Offer(attached to modifier) could be used as
        /// the loyalty offer "information-set" when saving the incentive.
        ///
        /// This API will be similar to the COPC 3.0 schema, depicting "ModifierGroup".
        /// </summary>
        Modifier[] Modifiers { get; }

        /// <summary>
        /// Descriptive character font ascii data that represents the name of a piece of item merchandise.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The encoded "quantity" of the item, after TLV->java type conversion; the decimal location is
        /// implied to be two decimal places. The following summary should be taken into consideration
        /// when establishing quantity representation:
        ///
        /// Examples:
        ///
        /// "2" = "2"
        /// "200" = "2.00"
        /// "199" = "1.99"
        ///
        /// See Units of Measure for possible decimal values for quantity data.
        /// </summary>
        decimal Quantity { get; set; }

        /// <summary>
        /// Indicates if an item within the basket is no longer eligible for purchase.
        /// A basket item should always be "removed" rather than actually removed from
        /// a basket in an offline-type scenario. This is intended to preserve the
        /// fundamental transaction information introduced by the device so that it can
        /// be propagated to the asynchronous host if needed.
        /// </summary>
        bool Removed
        {
            // U1 keeps the bool one byte wide across COM; do not remove it on one accessor only.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            // Setter must use the same one-byte layout as the getter.
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        /// <summary>
        /// Where the item should rank in a list from this item to the next item, in the
        /// order of low number to high number (i.e. 1-8).
        /// </summary>
        int Sequence { get; set; }

        /// <summary>
        ///  If-any, a unique identifier associated with each respective item.
        ///  A valid SKU value would be any printable ASCII; visible ASCII.
        /// </summary>
        string Sku { get; set; }

        /// <summary>
        /// If-any, the amount of sales tax to be paid on the item.
        /// </summary>
        decimal Tax { get; set; }

        /// <summary>
        /// If-any, unit of measurement suffix to the quantity associated with the item.
        /// </summary>
        string UnitOfMeasurement { get; set; }

        /// <summary>
        /// This value is typically computed based on the item's amount and the quantity.
        ///
        /// ex: if the unit cost is $10.00 and the quantity is ".5" the unit price would 
        /// be $5.00.
        /// </summary>
        decimal UnitPrice { get; set; }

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
        /// HIN. Insured
        /// NAPPI – national drug code for Southern Africa.
        /// PZN – Pharmazentralnummer for Germany.
        /// APN – Article Product Number (formerly referred to as EAN).
        /// </summary>
        string Upc { get; set; }
    }
}
