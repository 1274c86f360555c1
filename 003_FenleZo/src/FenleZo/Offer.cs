/*
 * Holds one loyalty offer as a COM-visible, read-write object whose data lives in the native
 * object held by the NativeTerminal base. The public constructor starts from a new, empty native
 * object, while the internal ones share a block passed in or another Offer's. Every property reads
 * with Module1.GetValue and writes with Module1.SetValue under a key equal to its own name.
 * Renaming a property therefore leaves the stored key unchanged, but editing the string changes
 * it. Update copies all values from another offer into this one in one call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace FenleZo
{
    /// <summary>
    /// A loyalty offer, in a basket, a basket adjustment or a loyalty event.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class Offer : NativeTerminal, IOffer
    {
        /// <summary>
        /// A new, empty Offer.
        /// </summary>
        public Offer() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal Offer(NativeSdk.StdBlock16_40* native) : base(native) {}

        /// <summary>
        /// Shares the other offer's native object instead of copying it, so a change made through
        /// either wrapper is seen by both.
        /// </summary>
        internal Offer(Offer orig) : base(orig) {}

        public void Update(Offer offer)
        {
            // A null offer leaves this one unchanged; otherwise CopyAll copies from the other
            // offer's object, the first argument, into this one's, the second, so swapping the
            // arguments reverses the direction.
            if (offer != null)
                NativeSdk.NativeObject.CopyAll(Module1.ObjectOf(offer.Target), Module1.ObjectOf(Target));
        }

        public decimal Amount
        {
            // Amount, OfferDiscount, OfferPercentDiscount and Tax are separate keys; setting one
            // does not update any of the others in this class.
            get { return Module1.GetValue<decimal>(Target, "Amount"); }
            set { Module1.SetValue(Target, "Amount", value); }
        }

        public AmountTotals Amounts
        {
            get { return Module1.GetObject<NativeSdk.AmountTotalsNative, AmountTotals>(Target, "Amounts", &Module1.ToManagedAmountTotals); }
            // A null AmountTotals writes null under "Amounts"; otherwise the native object behind
            // the totals' Target is stored, not the managed wrapper.
            set { Module1.SetValue(Target, "Amounts", value == null ? null : Module1.ObjectOf(value.Target)); }
        }

        public string AssociatedProductCode
        {
            get { return Module1.GetValue<string>(Target, "AssociatedProductCode"); }
            set { Module1.SetValue(Target, "AssociatedProductCode", value); }
        }

        public string BasketItemId
        {
            get { return Module1.GetValue<string>(Target, "BasketItemId"); }
            set { Module1.SetValue(Target, "BasketItemId", value); }
        }

        public string Description
        {
            get { return Module1.GetValue<string>(Target, "Description"); }
            set { Module1.SetValue(Target, "Description", value); }
        }

        public string DisplayLine
        {
            get { return Module1.GetValue<string>(Target, "DisplayLine"); }
            set { Module1.SetValue(Target, "DisplayLine", value); }
        }

        public int DisplayOrder
        {
            get { return Module1.GetValue<int>(Target, "DisplayOrder"); }
            set { Module1.SetValue(Target, "DisplayOrder", value); }
        }

        public string MerchantOfferCode
        {
            get { return Module1.GetValue<string>(Target, "MerchantOfferCode"); }
            set { Module1.SetValue(Target, "MerchantOfferCode", value); }
        }

        public string Name
        {
            get { return Module1.GetValue<string>(Target, "Name"); }
            set { Module1.SetValue(Target, "Name", value); }
        }

        public bool OfferCombinable
        {
            // U1 marshals the bool as a single byte across COM on both get and set;
            // OfferRefundable and Removed follow the same pattern.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "OfferCombinable"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "OfferCombinable", value); }
        }

        public decimal OfferDiscount
        {
            get { return Module1.GetValue<decimal>(Target, "OfferDiscount"); }
            set { Module1.SetValue(Target, "OfferDiscount", value); }
        }

        public string OfferId
        {
            get { return Module1.GetValue<string>(Target, "OfferId"); }
            set { Module1.SetValue(Target, "OfferId", value); }
        }

        public decimal OfferPercentDiscount
        {
            get { return Module1.GetValue<decimal>(Target, "OfferPercentDiscount"); }
            set { Module1.SetValue(Target, "OfferPercentDiscount", value); }
        }

        public bool OfferRefundable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "OfferRefundable"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "OfferRefundable", value); }
        }

        public OptionalOfferStatus OfferStatus
        {
            get
            {
                // Reads a nullable OfferStatus and relies on an implicit conversion from
                // OfferStatus? to OptionalOfferStatus to produce the returned optional.
                return Module1.GetValue<OfferStatus?>(Target, "OfferStatus");
            }
            // A null optional and an empty one both store null under "OfferStatus"; only a present
            // value is unwrapped and stored boxed, for example a set status stores that enum
            // value.
            set { Module1.SetValue(Target, "OfferStatus", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public OptionalOfferType OfferType
        {
            get
            {
                return Module1.GetValue<OfferType?>(Target, "OfferType");
            }
            // Follows the same rule as OfferStatus: a null or empty optional writes null, and a
            // present OfferType is stored boxed.
            set { Module1.SetValue(Target, "OfferType", value != null && value.has_value() ? (object)value.get_value() : null); }
        }

        public string ProductCode
        {
            get { return Module1.GetValue<string>(Target, "ProductCode"); }
            set { Module1.SetValue(Target, "ProductCode", value); }
        }

        public string ProgramId
        {
            get { return Module1.GetValue<string>(Target, "ProgramId"); }
            set { Module1.SetValue(Target, "ProgramId", value); }
        }

        public string QrCode
        {
            get { return Module1.GetValue<string>(Target, "QrCode"); }
            set { Module1.SetValue(Target, "QrCode", value); }
        }

        public string ReferenceBasketLineItemId
        {
            get { return Module1.GetValue<string>(Target, "ReferenceBasketLineItemId"); }
            set { Module1.SetValue(Target, "ReferenceBasketLineItemId", value); }
        }

        public bool Removed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "Removed"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "Removed", value); }
        }

        /// <summary>
        /// Sequence and DisplayOrder are independent int keys; neither is derived from the other
        /// here.
        /// </summary>
        public int Sequence
        {
            get { return Module1.GetValue<int>(Target, "Sequence"); }
            set { Module1.SetValue(Target, "Sequence", value); }
        }

        public string Sku
        {
            get { return Module1.GetValue<string>(Target, "Sku"); }
            set { Module1.SetValue(Target, "Sku", value); }
        }

        public string SpecialProductCode
        {
            get { return Module1.GetValue<string>(Target, "SpecialProductCode"); }
            set { Module1.SetValue(Target, "SpecialProductCode", value); }
        }

        public decimal Tax
        {
            get { return Module1.GetValue<decimal>(Target, "Tax"); }
            set { Module1.SetValue(Target, "Tax", value); }
        }

        public string Upc
        {
            get { return Module1.GetValue<string>(Target, "Upc"); }
            // Upc, Sku and ProductCode are stored under separate keys, with no check that they
            // agree.
            set { Module1.SetValue(Target, "Upc", value); }
        }
    }
}
