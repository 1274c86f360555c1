/*
 * Wraps a native basket object: each property reads or writes one named value on Target through
 * Module1. The three list properties convert in both directions. Getters turn the stored list into
 * managed wrappers with a ToManaged function, and setters map each wrapper to its native object
 * with ObjectOf before storing the array. Clear resets only those three lists.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// A transaction basket: merchandise, offers and donations.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class Basket : NativeCard, IBasket
    {
        /// <summary>
        /// A new, empty Basket.
        /// </summary>
        public Basket() : base() {}

        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal Basket(NativeSdk.CounterNative* native) : base(native) {}

        internal Basket(Basket orig) : base(orig) {}

        /// <summary>
        /// Empties the basket's merchandise, offers and donations.
        /// </summary>
        public void Clear()
        {
            // InvoiceId and LoyaltyId are left as they are; only the Donations, Merchandise and
            // Offers keys are set to null.
            Module1.SetValue(Target, "Donations", null);
            Module1.SetValue(Target, "Merchandise", null);
            Module1.SetValue(Target, "Offers", null);
        }

        public Donation[] Donations
        {
            // Each read calls GetObjects again, so a changed list is stored only by assigning the
            // property.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_20, Donation>(Target, "Donations", &Module1.ToManagedDonation); }
            set { Module1.SetValue(Target, "Donations", Module1.ObjectsOf(value, x => Module1.ObjectOf(x.Target))); }
        }

        public string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
            set { Module1.SetValue(Target, "InvoiceId", value); }
        }

        public string LoyaltyId
        {
            get { return Module1.GetValue<string>(Target, "LoyaltyId"); }
            set { Module1.SetValue(Target, "LoyaltyId", value); }
        }

        public Merchandise[] Merchandise
        {
            // Merchandise and Offers follow the same pattern as Donations, each with its own
            // native block type and conversion function.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_36, Merchandise>(Target, "Merchandise", &Module1.ToManagedMerchandise); }
            set { Module1.SetValue(Target, "Merchandise", Module1.ObjectsOf(value, x => Module1.ObjectOf(x.Target))); }
        }

        public Offer[] Offers
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_40, Offer>(Target, "Offers", &Module1.ToManagedOffer); }
            set { Module1.SetValue(Target, "Offers", Module1.ObjectsOf(value, x => Module1.ObjectOf(x.Target))); }
        }
    }
}
