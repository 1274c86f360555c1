using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// This represents a loyalty offer. This class can be extended for specific types of offers.
    /// Extends exchange data to represent what offers might apply as part of a loyalty system;
    /// these are non-certified, non-backed, offers.
    /// </summary>
    [ComVisible(true)]
    public interface IOffer
    {
        /// <summary>
        /// Copies content from another offer into this one.
        /// </summary>
        void Update(Offer offer);

        /// <summary>
        /// If-any, a value in the "currency" of the item; making this amount equal to the
        /// "net amount" brought against the merchandise. The following examples should be
        /// taken into consideration when establishing currency representation:
        ///
        /// Example 1 - USA:
        ///
        ///  "amount" = "1000" ($10.00)
        ///
        /// Example 2 - France:
        ///
        /// 	"amount" = "2500000" (25.000,00)
        ///
        /// </summary>
        decimal Amount { get; set; }

        /// <summary>
        /// Defines the optional Amounts object (additional details about each
        /// amount value represented in the transaction basket).
        /// </summary>
        AmountTotals Amounts { get; set; }

        /// <summary>
        /// Optional data that can facilitate a linkage back to the Merchandise/Merchandise that an offer is tied to.
        ///
        /// Example: The offer drives a 'consumer' discount that has a 'system' tie to
        /// "Item X" (i.e. PS4) now that the tie is established; downstream fault/defect handling could be put in
        /// place.
        ///
        /// This #associatedProductCode is an additional level of association for when an offer is first created
        /// but differs from #specialProductCode. A Merchandise/Merchandise item's SKU could be assigned to the
        /// #associatedProductCode as a way of "linking" a offer to possible discount/merchandise either in
        /// "today's transaction scenario" or in the future (in addition to any spec. aspects of the probable primary
        /// solution to having an offer (i.e. Terms and Conditions, etc. aspects of custom loyalty solution).
        ///
        /// So #associatedProductCode == merchandise.sku;  #specialProductCode != merchandise.sku
        /// since the associated product code requires a match on the sku of the basket item.
        /// </summary>
        string AssociatedProductCode { get; set; }

        /// <summary>
        /// Unique identifier for a basket item (e.g., sku/upc)  or a logical reference to a basket item.
        /// This is highly recommended and will be required in future packages to facilitate basket item
        /// manipulation when adding, updating or removing basket contents, etc.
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
        /// Display ordering of line items to be shown to the end-user on the device's presentation.
        /// Lowest number display first.
        ///
        /// Just if needed, the sequence order value will be used to "break a tie" between lines items
        /// that have the same presentation order.
        /// </summary>
        int DisplayOrder { get; set; }

        /// <summary>
        /// If-any, a merchant-defined/offer-program offer code that is often supplied by a marketing/consumer
        /// loyalty program provider.
        ///
        /// Example: Coupon Code
        /// </summary>
        string MerchantOfferCode { get; set; }

        /// <summary>
        /// Descriptive character font ascii data that represents the name of a offer item.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Required; offer combinable
        /// </summary>
        bool OfferCombinable
        {
            // One-byte bool marshalling, matching the other bool members.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            // Setter uses the same one-byte layout.
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        /// <summary>
        /// If-any, overall dollar amount to be deducted if applied to a given transaction.
        /// </summary>
        decimal OfferDiscount { get; set; }

        /// <summary>
        /// Currently a mandatory field; a unique string/toString of uuid/guid Id of the offer being supplied by the
        /// host that drives an action downstream.
        /// </summary>
        string OfferId { get; set; }

        /// <summary>
        /// If-any, overall percentage amount to be deducted if applied to a given transaction.
        /// </summary>
        decimal OfferPercentDiscount { get; set; }

        /// <summary>
        /// Required: offer refundable
        /// </summary>
        bool OfferRefundable
        {
            // One-byte bool marshalling for COM callers.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            // Setter matches the one-byte getter.
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        /// <summary>
        /// Indicator of what state the offer is in when it is submitted to the device;  either drives a system "tie"
        /// or calculation in the device change. Default is OfferStatus#APPLIED.
        /// </summary>
        OptionalOfferStatus OfferStatus { get; set; }

        /// <summary>
        /// Defines how the offer is determined to drive a discount on the device; static offer type with
        /// hard coded basket discount, percentage offer type used to discount a percentage of a basket,
        /// cost_per_of_merchandise offer type used to discount percentage of a merchandise field.
        /// </summary>
        OptionalOfferType OfferType { get; set; }

        /// <summary>
        /// Indicates that the offer is tied to a specific modifier or merchandise item.
        /// </summary>
        string ProductCode { get; set; }

        /// <summary>
        /// Identifies whom is behind the certification of the offer for a downstream system (i.e. ACI, FICO, MBLOX, etc.).
        /// </summary>
        string ProgramId { get; set; }

        /// <summary>
        /// Barcode string data value related to the respective offer.
        /// </summary>
        string QrCode { get; set; }

        /// <summary>
        /// OPTIONAL: This could apply to the situation where a discount is being applied to an existing line item in the
        /// basket. This is pre-populated, in a system in which the host or server is applying offers that need to be
        /// associated with specific lines in the order.
        /// </summary>
        string ReferenceBasketLineItemId { get; set; }

        /// <summary>
        /// Indicates if an item within the basket is no longer eligible for purchase. A basket item should always be
        /// "removed" rather than actually removed from a basket in an offline-type scenario. This is intended to
        /// preserve the fundamental transaction information introduced by the device so that it can be propagated
        /// to the asynchronous host if needed.
        /// </summary>
        bool Removed
        {
            // U1 keeps the Removed flag one byte wide.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            // Setter uses the same one-byte layout.
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        /// <summary>
        /// The display sequence of the offer from top to bottom in relationship to other lines; 1..n;
        /// drives display in relationship to other discounts and merchandise/merchandise being brought at the same time.
        /// </summary>
        int Sequence { get; set; }

        /// <summary>
        /// OPTIONAL/OUTPUT FROM DEVICE; unique identifier (SKU) for the item associated with the offer if the item is
        /// associated with the offer in the use case or rule set the offer is driven from.
        /// </summary>
        string Sku { get; set; }

        /// <summary>
        /// Indicates that the offer is tied to a specific modifier or merchandise item.
        /// </summary>
        string SpecialProductCode { get; set; }

        /// <summary>
        /// If-any, the amount of sales tax to be paid on the item.
        /// </summary>
        decimal Tax { get; set; }

        /// <summary>
        /// OPTIONAL/OUTPUT FROM DEVICE; unique identifier (UPC or APN) for the item associated with the offer if the item is
        /// associated with the offer in the use case or rule set the offer is driven from.
        /// </summary>
        string Upc { get; set; }
    }
}
