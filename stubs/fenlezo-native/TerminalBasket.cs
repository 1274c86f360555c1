// Part of the payment terminal stand-in: the basket of the open session and its totals.
using System;
using System.Collections.Generic;
using FenleZo;

namespace NativeSdk
{
    // The basket is the session's "Basket" object (Transaction.Basket) and its totals the session's
    // "AmountTotals"; both are recomputed at each change from the items the caller put in.
    internal partial class TerminalStandIn
    {
        private static readonly string[] BasketLists = { "Merchandise", "Offers", "Donations" };

        private NativeObject finalizedBasket_;

        internal string SessionId
        {
            get { return Get<string>(session_, "SessionId"); }
        }

        /// <summary>
        /// The open session's basket (a new, empty one when it has none); null without a session.
        /// </summary>
        internal NativeObject CurrentBasket
        {
            get
            {
                if (session_ == null)
                    return null;
                var basket = Get<NativeObject>(session_, "Basket");
                if (basket == null)
                {
                    basket = new NativeObject();
                    foreach (var list in BasketLists)
                        Set(basket, list, new NativeObject[0]);
                    Set(basket, "InvoiceId", Get<string>(session_, "InvoiceId"));
                    Set(session_, "Basket", basket);
                }
                return basket;
            }
        }

        internal NativeObject CurrentTotals
        {
            get
            {
                if (session_ == null)
                    return null;
                return Get<NativeObject>(session_, "AmountTotals") ?? UpdateTotals(CurrentBasket, null);
            }
        }

        private static NativeObject[] Items(NativeObject obj, string list)
        {
            return Get<NativeObject[]>(obj, list) ?? new NativeObject[0];
        }

        /// <summary>
        /// Where item is in items: the same object, or one with the same BasketItemId; -1 if none.
        /// </summary>
        private static int IndexOfItem(IList<NativeObject> items, NativeObject item)
        {
            var id = Get<string>(item, "BasketItemId");
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] == item || (id != null && Get<string>(items[i], "BasketItemId") == id))
                    return i;
            }
            return -1;
        }

        private NativeObject[] AllItems(NativeObject basket)
        {
            var all = new List<NativeObject>();
            foreach (var list in BasketLists)
                all.AddRange(Items(basket, list));
            return all.ToArray();
        }

        private void GiveId(NativeObject item)
        {
            if (Get<string>(item, "BasketItemId") == null)
                Set(item, "BasketItemId", NextId("B"));
        }

        private NativeObject BasketChanged(BasketAction action, ItemType type, NativeObject[] items, int status, string message)
        {
            var evt = Event("BASKET_" + action, status, message);
            Set(evt, "BasketAction", action);
            Set(evt, "ItemType", type);
            Set(evt, "BasketItems", items ?? new NativeObject[0]);
            if (status == StatusCode.SUCCESS)
                Raise(EventSlot.Basket, evt);
            return evt;
        }

        /// <summary>
        /// The event a basket change answers when it can't run now, or null when it can.
        /// </summary>
        private NativeObject BasketRefused(BasketAction action, ItemType type, bool changes)
        {
            var refused = Refused("BASKET_" + action, true);
            if (refused != null)
                return BasketChanged(action, type, null, Get<int>(refused, "StatusCode"), Get<string>(refused, "Message"));
            if (changes && finalizedBasket_ != null && finalizedBasket_ == CurrentBasket)
                return BasketChanged(action, type, null, StatusCode.INVALID_STATE, "Basket finalized");
            return null;
        }

        /// <summary>
        /// Totals of basket's items; the amounts given (the caller's totals) take the place of the
        /// computed ones. Stored as the session's AmountTotals.
        /// </summary>
        private NativeObject UpdateTotals(NativeObject basket, NativeObject given)
        {
            decimal merchandise = 0, tax = 0, discount = 0, donation = 0;
            foreach (var item in Items(basket, "Merchandise"))
            {
                if (Get<bool>(item, "Removed"))
                    continue;
                var unitPrice = Get<decimal>(item, "UnitPrice");
                var quantity = Get<decimal>(item, "Quantity");
                merchandise += (unitPrice != 0 ? unitPrice * (quantity != 0 ? quantity : 1) : Get<decimal>(item, "Amount")) - Get<decimal>(item, "Discount");
                tax += Get<decimal>(item, "Tax");
                foreach (var modifier in Items(item, "Modifiers"))
                {
                    if (Get<bool>(modifier, "Removed"))
                        continue;
                    merchandise += Get<decimal>(modifier, "Amount");
                    tax += Get<decimal>(modifier, "Tax");
                }
            }
            foreach (var offer in Items(basket, "Offers"))
            {
                if (!Get<bool>(offer, "Removed"))
                    discount += Get<decimal>(offer, "OfferDiscount") + merchandise * Get<decimal>(offer, "OfferPercentDiscount") / 100;
            }
            foreach (var item in Items(basket, "Donations"))
            {
                if (!Get<bool>(item, "Removed"))
                    donation += Get<decimal>(item, "Amount");
            }
            var totals = new NativeObject();
            decimal Amount(string name, decimal computed)
            {
                object value = null;
                if (given != null)
                    lock (given)
                        given.Values.TryGetValue(name, out value);
                var amount = value is decimal d ? d : computed;
                Set(totals, name, amount);
                return amount;
            }
            var sum = Amount("Subtotal", merchandise - discount) + Amount("Tax", tax) + Amount("Gratuity", 0m) + Amount("Fees", 0m)
                + Amount("Cashback", 0m) + Amount("Donation", donation);
            Amount("Total", sum);
            Set(totals, "TaxesWithCodes", Get<object>(given, "TaxesWithCodes"));
            Set(session_, "AmountTotals", totals);
            Set(session_, "Amount", Get<decimal>(totals, "Total"));
            Set(session_, "TaxAmount", Get<decimal>(totals, "Tax"));
            Set(session_, "GratuityAmount", Get<decimal>(totals, "Gratuity"));
            Set(session_, "DonationAmount", Get<decimal>(totals, "Donation"));
            return totals;
        }

        internal NativeObject RegisterBasket(NativeObject basket, NativeObject totals)
        {
            var refused = BasketRefused(BasketAction.ADDED, ItemType.ALL, false);
            if (refused != null)
                return refused;
            if (basket == null)
                return BasketChanged(BasketAction.ADDED, ItemType.ALL, null, StatusCode.INVALID_ARGUMENTS, "No basket");
            foreach (var list in BasketLists)
            {
                var items = Items(basket, list);
                if (Array.IndexOf(items, null) >= 0)
                    return BasketChanged(BasketAction.ADDED, ItemType.ALL, null, StatusCode.INVALID_ARGUMENTS, "Empty item in " + list);
                foreach (var item in items)
                    GiveId(item);
                Set(basket, list, items);
            }
            if (Get<string>(basket, "InvoiceId") == null)
                Set(basket, "InvoiceId", Get<string>(session_, "InvoiceId"));
            Set(session_, "Basket", basket);
            finalizedBasket_ = null;
            UpdateTotals(basket, totals);
            var all = AllItems(basket);
            return BasketChanged(BasketAction.ADDED, ItemType.ALL, all, StatusCode.SUCCESS, "Basket registered with " + all.Length + " items");
        }

        /// <summary>
        /// Adds, modifies or removes items of one list of the basket; nothing changes unless every
        /// item modified or removed is in it.
        /// </summary>
        internal NativeObject ChangeBasket(BasketAction action, ItemType type, NativeObject[] items, NativeObject totals)
        {
            var refused = BasketRefused(action, type, true);
            if (refused != null)
                return refused;
            if (items == null || items.Length == 0 || Array.IndexOf(items, null) >= 0)
                return BasketChanged(action, type, null, StatusCode.INVALID_ARGUMENTS, "No " + type + " given");
            var name = type == ItemType.OFFER ? "Offers" : type == ItemType.DONATION ? "Donations" : "Merchandise";
            var basket = CurrentBasket;
            var list = new List<NativeObject>(Items(basket, name));
            if (action != BasketAction.ADDED)
            {
                foreach (var item in items)
                {
                    if (IndexOfItem(list, item) < 0)
                        return BasketChanged(action, type, null, StatusCode.INVALID_ARGUMENTS,
                            type + " " + Get<string>(item, "BasketItemId") + " is not in the basket");
                }
            }
            var changed = new List<NativeObject>();
            foreach (var item in items)
            {
                if (action == BasketAction.ADDED)
                {
                    GiveId(item);
                    if (Get<bool>(item, "Removed"))
                        Set(item, "Removed", false);
                    list.Add(item);
                    changed.Add(item);
                    continue;
                }
                var index = IndexOfItem(list, item);
                if (index < 0)
                    continue;
                var stored = list[index];
                if (action == BasketAction.REMOVED)
                {
                    list.RemoveAt(index);
                    Set(stored, "Removed", true);
                }
                else if (stored != item)
                    CopyAll(item, stored);
                changed.Add(stored);
            }
            Set(basket, name, list.ToArray());
            UpdateTotals(basket, totals);
            return BasketChanged(action, type, changed.ToArray(), StatusCode.SUCCESS, changed.Count + " " + type + " " + action);
        }

        internal NativeObject ChangeModifier(BasketAction action, NativeObject modifier, NativeObject merchandise, NativeObject totals)
        {
            var refused = BasketRefused(action, ItemType.MODIFIER, true);
            if (refused != null)
                return refused;
            if (modifier == null || merchandise == null)
                return BasketChanged(action, ItemType.MODIFIER, null, StatusCode.INVALID_ARGUMENTS, "No modifier or merchandise given");
            var basket = CurrentBasket;
            var all = Items(basket, "Merchandise");
            var index = IndexOfItem(all, merchandise);
            if (index < 0)
                return BasketChanged(action, ItemType.MODIFIER, null, StatusCode.INVALID_ARGUMENTS, "That merchandise is not in the basket");
            var stored = all[index];
            var modifiers = new List<NativeObject>(Items(stored, "Modifiers"));
            if (action == BasketAction.ADDED)
            {
                GiveId(modifier);
                if (Get<bool>(modifier, "Removed"))
                    Set(modifier, "Removed", false);
                Set(modifier, "AttachedToBasketItemId", Get<string>(stored, "BasketItemId"));
                if (modifiers.IndexOf(modifier) < 0)
                    modifiers.Add(modifier);
            }
            else
            {
                var at = IndexOfItem(modifiers, modifier);
                if (at < 0)
                    return BasketChanged(action, ItemType.MODIFIER, null, StatusCode.INVALID_ARGUMENTS, "That modifier is not on the merchandise");
                modifier = modifiers[at];
                modifiers.RemoveAt(at);
                Set(modifier, "Removed", true);
            }
            Set(stored, "Modifiers", modifiers.ToArray());
            UpdateTotals(basket, totals);
            return BasketChanged(action, ItemType.MODIFIER, new[] { modifier }, StatusCode.SUCCESS,
                "Modifier " + action + " on " + Get<string>(stored, "BasketItemId"));
        }

        internal NativeObject FinalizeBasket()
        {
            var refused = BasketRefused(BasketAction.FINALIZED, ItemType.ALL, false);
            if (refused != null)
                return refused;
            finalizedBasket_ = CurrentBasket;
            var all = AllItems(finalizedBasket_);
            return BasketChanged(BasketAction.FINALIZED, ItemType.ALL, all, StatusCode.SUCCESS, "Basket finalized with " + all.Length + " items");
        }

        internal NativeObject PurgeBasket()
        {
            var refused = BasketRefused(BasketAction.REMOVED, ItemType.ALL, false);
            if (refused != null)
                return refused;
            var basket = CurrentBasket;
            var all = AllItems(basket);
            foreach (var list in BasketLists)
                Set(basket, list, new NativeObject[0]);
            finalizedBasket_ = null;
            UpdateTotals(basket, null);
            return BasketChanged(BasketAction.REMOVED, ItemType.ALL, all, StatusCode.SUCCESS, all.Length + " items purged");
        }
    }
}
