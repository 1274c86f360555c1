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
            if (donation != null)
                Append("Donations", new[] { Module1.ObjectOf(donation.Target) });
        }

        public void AddDonations(Donation[] donations)
        {
            Append("Donations", ObjectsOf(donations));
        }

        public void AddOffer(Offer offer)
        {
            if (offer != null)
                Append("Offers", new[] { Module1.ObjectOf(offer.Target) });
        }

        public void AddOffers(Offer[] offers)
        {
            Append("Offers", ObjectsOf(offers));
        }

        public void RemoveDonation(Donation donation)
        {
            if (donation != null)
                Remove("Donations", Module1.ObjectOf(donation.Target));
        }

        public void RemoveOffer(Offer offer)
        {
            if (offer != null)
                Remove("Offers", Module1.ObjectOf(offer.Target));
        }

        public Donation[] Donations
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_20, Donation>(Target, "Donations", &Module1.ToManagedDonation); }
        }

        public bool IsBasketAdjusted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Module1.GetValue<bool>(Target, "IsBasketAdjusted"); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { Module1.SetValue(Target, "IsBasketAdjusted", value); }
        }

        public Offer[] Offers
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_40, Offer>(Target, "Offers", &Module1.ToManagedOffer); }
        }

        private static NativeSdk.NativeObject[] ObjectsOf(Donation[] items)
        {
            if (items == null)
                return null;
            var targets = new NativeSdk.StdBlock16_20*[items.Length];
            for (int i = 0; i < items.Length; i++)
                targets[i] = items[i] == null ? null : items[i].Target;
            return Module1.ObjectsOf(targets);
        }

        private static NativeSdk.NativeObject[] ObjectsOf(Offer[] items)
        {
            if (items == null)
                return null;
            var targets = new NativeSdk.StdBlock16_40*[items.Length];
            for (int i = 0; i < items.Length; i++)
                targets[i] = items[i] == null ? null : items[i].Target;
            return Module1.ObjectsOf(targets);
        }

        private void Append(string name, NativeSdk.NativeObject[] added)
        {
            if (added == null)
                return;
            var current = Module1.GetValue<NativeSdk.NativeObject[]>(Target, name) ?? new NativeSdk.NativeObject[0];
            Module1.SetValue(Target, name, current.Concat(added).ToArray());
        }

        /// <summary>
        /// Removes every entry for obj; true when one was there.
        /// </summary>
        private bool Remove(string name, NativeSdk.NativeObject obj)
        {
            var current = Module1.GetValue<NativeSdk.NativeObject[]>(Target, name);
            if (obj == null || current == null || Array.IndexOf(current, obj) < 0)
                return false;
            Module1.SetValue(Target, name, current.Where(o => o != obj).ToArray());
            return true;
        }
    }
}
