/*
 * Wraps the native set of offers and donations proposed for a basket. The stored lists are changed
 * in place through Module1: the Add methods append native objects and the Remove methods remove
 * one. The getters convert the stored list on each read. IsBasketAdjusted is a flag kept beside
 * the lists.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace FenleZo
{
    /// <summary>
    /// Offers and donations the terminal proposes for a basket.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class BasketAdjustment : NativeLog, IBasketAdjustment
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal BasketAdjustment(NativeSdk.MetricNative* native) : base(native) {}

        internal BasketAdjustment(BasketAdjustment orig) : base(orig) {}

        public void AddDonation(Donation donation)
        {
            // A null donation is skipped here, so nothing is appended.
            if (donation != null)
                Module1.AppendObjects(Target, "Donations", new[] { Module1.ObjectOf(donation.Target) });
        }

        public void AddDonations(Donation[] donations)
        {
            // Unlike AddDonation, this has no null check; the whole array goes to ObjectsOf and
            // AppendObjects as given.
            Module1.AppendObjects(Target, "Donations", Module1.ObjectsOf(donations, x => Module1.ObjectOf(x.Target)));
        }

        public void AddOffer(Offer offer)
        {
            if (offer != null)
                Module1.AppendObjects(Target, "Offers", new[] { Module1.ObjectOf(offer.Target) });
        }

        public void AddOffers(Offer[] offers)
        {
            Module1.AppendObjects(Target, "Offers", Module1.ObjectsOf(offers, x => Module1.ObjectOf(x.Target)));
        }

        public void RemoveDonation(Donation donation)
        {
            // The entry to remove is identified by the native object that ObjectOf returns for the
            // donation's Target. A null donation does nothing.
            if (donation != null)
                Module1.RemoveObject(Target, "Donations", Module1.ObjectOf(donation.Target));
        }

        public void RemoveOffer(Offer offer)
        {
            if (offer != null)
                Module1.RemoveObject(Target, "Offers", Module1.ObjectOf(offer.Target));
        }

        public Donation[] Donations
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_20, Donation>(Target, "Donations", &Module1.ToManagedDonation); }
        }

        public bool IsBasketAdjusted
        {
            // MarshalAs U1 makes the flag cross COM as a one-byte boolean, in both the getter and
            // the setter.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsBasketAdjusted"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsBasketAdjusted", value); }
        }

        public Offer[] Offers
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_40, Offer>(Target, "Offers", &Module1.ToManagedOffer); }
        }
    }
}
