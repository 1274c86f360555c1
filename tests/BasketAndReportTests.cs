/*
 * Checks basket editing and terminal reports, each test on its own new Toolkit, reading results
 * from the returned events and from the last event its Listener heard. Basket tests apply
 * merchandise, offers, donations and modifiers through the BasketManager and compare
 * CurrentAmountTotals, as a (subtotal, tax, donation, total) tuple, with figures worked out by
 * hand in the test. Report tests first take payments, refunds and voids. They then ask the
 * ReportManager for active totals, a period close, the reconciliations list or a transaction
 * query, and inspect the event that was raised.
 */
using System.Linq;
using FenleZo;
using Xunit;

public class BasketAndReportTests
{
    /// <summary>
    /// Leaves BasketItemId unset; the tests expect the BasketManager to fill it in when the item
    /// joins the basket.
    /// </summary>
    private static Merchandise Item(decimal quantity, decimal unitPrice, decimal tax = 0m)
    {
        var item = new Merchandise();
        item.Quantity = quantity;
        item.UnitPrice = unitPrice;
        item.Tax = tax;
        return item;
    }

    /// <summary>
    /// Flattens the totals into one tuple, so a single Assert.Equal compares all four figures and a
    /// failure shows every one of them.
    /// </summary>
    private static (decimal, decimal, decimal, decimal) Totals(AmountTotals t) => (t.Subtotal, t.Tax, t.Donation, t.Total);

    /// <summary>
    /// Keeps the order the event lists its items in, which matters because Assert.Equal on
    /// sequences is order-sensitive.
    /// </summary>
    private static string[] Ids(BasketEvent e) => e.BasketItems.Select(i => i.BasketItemId).ToArray();

    // ---- BasketManager ----

    [Fact]
    public void RegisteredBasketIsAddedWithAllItemsAndItsTotals()
    {
        var toolkit = new Toolkit();
        var basket = new Basket();
        var offer = new Offer { OfferDiscount = 2m };
        var donation = new Donation { Amount = 1.50m };
        basket.Merchandise = new[] { Item(2m, 3.50m, 0.70m), Item(1m, 10m, 1m) };
        basket.Offers = new[] { offer };
        basket.Donations = new[] { donation };

        var added = toolkit.Manager.BasketManager.RegisterBasket(basket, null);
        // The method's return value and the last event the listener heard are expected to be
        // equal, so callers can use either.
        Assert.Equal(added, toolkit.Listener.Last<BasketEvent>());
        Assert.Equal((StatusCode.SUCCESS, BasketAction.ADDED, ItemType.ALL), (added.Status, added.BasketAction, added.ItemType));
        // Expected order of the ids in the ADDED event: every merchandise item first, then the
        // offer, then the donation.
        var expected = basket.Merchandise.Select(m => m.BasketItemId).Append(offer.BasketItemId).Append(donation.BasketItemId);
        Assert.Equal(expected, Ids(added));
        // Four distinct non-null ids show that the registered basket gave each of its items its
        // own id.
        Assert.Equal(4, Ids(added).Distinct().Count(id => id != null));
        // 2 x 3.50 + 1 x 10 - 2 offer = 15; tax 0.70 + 1; donation 1.50.
        Assert.Equal((15m, 1.70m, 1.50m, 18.20m), Totals(toolkit.Manager.BasketManager.CurrentAmountTotals));
    }

    [Fact]
    public void AddedMerchandiseOfferAndDonationRaiseAddedAndTotalsFollow()
    {
        var toolkit = new Toolkit();
        var baskets = toolkit.Manager.BasketManager;
        var item = Item(3m, 4m, 1.20m);
        // The calls run in array order, and the next assertion compares the array with everything
        // the listener heard, so exactly these three events must be raised, in this order.
        var events = new[]
        {
            baskets.AddMerchandise(new[] { item }, null),
            baskets.AddOffers(new[] { new Offer { OfferPercentDiscount = 25m } }, null),
            baskets.AddDonations(new[] { new Donation { Amount = 2m } }, null),
        };

        Assert.Equal(events, toolkit.Listener.All<BasketEvent>());
        Assert.All(events, e => Assert.Equal(BasketAction.ADDED, e.BasketAction));
        Assert.Equal(new[] { ItemType.MERCHANDISE, ItemType.OFFER, ItemType.DONATION }, events.Select(e => e.ItemType));
        Assert.Equal(new[] { item.BasketItemId }, Ids(events[0]));
        // 3 x 4 = 12, less 25 % = 9; tax 1.20; donation 2.
        Assert.Equal((9m, 1.20m, 2m, 12.20m), Totals(baskets.CurrentAmountTotals));
        // The basket ends up with the added item as its only merchandise.
        Assert.Equal(item, baskets.Basket.Merchandise.Single());
    }

    [Fact]
    public void ModifiedAndRemovedMerchandiseRaiseTheirActionsAndTotalsFollow()
    {
        var toolkit = new Toolkit();
        var baskets = toolkit.Manager.BasketManager;
        var kept = Item(1m, 5m);
        var item = Item(2m, 3m, 0.60m);
        baskets.AddMerchandise(new[] { kept, item }, null);

        // The change carries only the id and the new quantity. The item's own Quantity is expected
        // to become 4 while its unit price and tax stay, giving 5 + 4 x 3 = 17, tax 0.60 and total
        // 17.60.
        var change = new Merchandise { BasketItemId = item.BasketItemId, Quantity = 4m };
        var modified = baskets.ModifyMerchandise(new[] { change }, null);
        Assert.Equal(modified, toolkit.Listener.Last<BasketEvent>());
        Assert.Equal((BasketAction.MODIFIED, ItemType.MERCHANDISE), (modified.BasketAction, modified.ItemType));
        Assert.Equal(new[] { item.BasketItemId }, Ids(modified));
        Assert.Equal(4m, item.Quantity);
        Assert.Equal((5m + 12m, 0.60m, 0m, 17.60m), Totals(baskets.CurrentAmountTotals));

        // After removal the item is flagged Removed and leaves Basket.Merchandise. The totals fall
        // back to the kept item alone: 5 with no tax.
        var removed = baskets.RemoveMerchandise(new[] { item }, null);
        Assert.Equal(removed, toolkit.Listener.Last<BasketEvent>());
        Assert.Equal((BasketAction.REMOVED, ItemType.MERCHANDISE), (removed.BasketAction, removed.ItemType));
        Assert.True(item.Removed);
        Assert.Equal(new[] { kept.BasketItemId }, baskets.Basket.Merchandise.Select(m => m.BasketItemId));
        Assert.Equal((5m, 0m, 0m, 5m), Totals(baskets.CurrentAmountTotals));
    }

    [Fact]
    public void ModifierOnMerchandiseCountsInTheTotals()
    {
        var toolkit = new Toolkit();
        var baskets = toolkit.Manager.BasketManager;
        var item = Item(2m, 6m, 1m);
        baskets.AddMerchandise(new[] { item }, null);
        // The modifier's amount counts once and is not multiplied by the quantity: 2 x 6 + 1.50 =
        // 13.50, tax 1 + 0.30 = 1.30, total 14.80.
        var modifier = new Modifier { Amount = 1.50m, Tax = 0.30m };

        var added = baskets.AddModifierToMerchandise(modifier, item, null);
        Assert.Equal(added, toolkit.Listener.Last<BasketEvent>());
        Assert.Equal((BasketAction.ADDED, ItemType.MODIFIER), (added.BasketAction, added.ItemType));
        Assert.Equal(new[] { modifier.BasketItemId }, Ids(added));
        // The modifier gets its own id and points back to the merchandise it is attached to. It
        // also appears in that item's Modifiers.
        Assert.Equal(item.BasketItemId, modifier.AttachedToBasketItemId);
        Assert.Equal(modifier, item.Modifiers.Single());
        Assert.Equal((13.50m, 1.30m, 0m, 14.80m), Totals(baskets.CurrentAmountTotals));

        // Removing the modifier restores the merchandise-only figures of 12, tax 1 and total 13.
        Assert.Equal(BasketAction.REMOVED, baskets.RemoveModifierFromMerchandise(modifier, item, null).BasketAction);
        Assert.Empty(item.Modifiers);
        Assert.Equal((12m, 1m, 0m, 13m), Totals(baskets.CurrentAmountTotals));
    }

    [Fact]
    public void FinalizedBasketRefusesChanges()
    {
        var toolkit = new Toolkit();
        var baskets = toolkit.Manager.BasketManager;
        var item = Item(1m, 8m);
        baskets.AddMerchandise(new[] { item }, null);

        // The FINALIZED event lists the basket's items. Afterwards any addition is refused with
        // INVALID_STATE, and the total staying at 8 shows the refused item was not counted.
        var finalized = baskets.FinalizeBasket();
        Assert.Equal(finalized, toolkit.Listener.Last<BasketEvent>());
        Assert.Equal((StatusCode.SUCCESS, BasketAction.FINALIZED), (finalized.Status, finalized.BasketAction));
        Assert.Equal(new[] { item.BasketItemId }, Ids(finalized));
        Assert.Equal(StatusCode.INVALID_STATE, baskets.AddMerchandise(new[] { Item(1m, 1m) }, null).Status);
        Assert.Equal(8m, baskets.CurrentAmountTotals.Total);
    }

    [Fact]
    public void PurgedBasketIsEmptyWithZeroTotals()
    {
        var toolkit = new Toolkit();
        var baskets = toolkit.Manager.BasketManager;
        baskets.AddMerchandise(new[] { Item(2m, 4m, 0.80m) }, null);
        baskets.AddDonations(new[] { new Donation { Amount = 1m } }, null);
        var ids = baskets.Basket.Merchandise.Select(m => m.BasketItemId).Concat(baskets.Basket.Donations.Select(d => d.BasketItemId));

        var purged = baskets.PurgeBasket();
        Assert.Equal(purged, toolkit.Listener.Last<BasketEvent>());
        // Purging reports REMOVED for ItemType.ALL and is expected to list the merchandise ids
        // before the donation ids.
        Assert.Equal((BasketAction.REMOVED, ItemType.ALL), (purged.BasketAction, purged.ItemType));
        Assert.Equal(ids.ToArray(), Ids(purged));
        Assert.Empty(baskets.Basket.Merchandise);
        Assert.Empty(baskets.Basket.Donations);
        Assert.Equal((0m, 0m, 0m, 0m), Totals(baskets.CurrentAmountTotals));
    }

    [Fact]
    public void RemovingAnItemNotInTheBasketIsRefused()
    {
        var toolkit = new Toolkit();
        var baskets = toolkit.Manager.BasketManager;
        var item = Item(1m, 9m, 0.90m);
        baskets.AddMerchandise(new[] { item }, null);
        // Counts the basket events heard so far; the same count after the call shows the refused
        // removal raised no event.
        var heard = toolkit.Listener.All<BasketEvent>().Count;

        // One item is in the basket and one is not. The whole request is refused, so even the
        // present item stays, unflagged, and the totals are unchanged.
        var refused = baskets.RemoveMerchandise(new[] { item, Item(1m, 2m) }, null);
        Assert.NotEqual(StatusCode.SUCCESS, refused.Status);
        Assert.Empty(refused.BasketItems);
        Assert.Equal(heard, toolkit.Listener.All<BasketEvent>().Count);
        Assert.False(item.Removed);
        Assert.Equal(item, baskets.Basket.Merchandise.Single());
        Assert.Equal((9m, 0.90m, 0m, 9.90m), Totals(baskets.CurrentAmountTotals));
    }

    // ---- ReportManager ----

    private static Payment PayWithTip(Toolkit toolkit, decimal total, decimal tip)
    {
        // Requests a gratuity on top of the payment, so the totals have a tip to report separately
        // from the charge.
        var payment = Toolkit.NewPayment(total);
        payment.RequestedAmounts.Gratuity = tip;
        toolkit.Manager.StartPayment(payment);
        return payment;
    }

    [Fact]
    public void ActiveTotalsAreComputedFromPaymentsRefundsAndVoids()
    {
        var toolkit = new Toolkit();
        // Taken as a 20 payment and voided later, so the totals are expected to count it under
        // VOID_TYPE and not under PAYMENT.
        var voided = toolkit.Pay(20m);
        var first = PayWithTip(toolkit, 30m, 3m);
        PayWithTip(toolkit, 15m, 1.50m);
        // The refund points at the first payment's id and is expected to be counted under REFUND
        // with 5.
        toolkit.Manager.ProcessRefund(Toolkit.NewPayment(5m, first.PaymentId));
        toolkit.Manager.ProcessVoid(voided);

        Assert.Equal(StatusCode.SUCCESS, toolkit.Manager.ReportManager.ActiveTotals.StatusCode);
        var totals = toolkit.Listener.Last<ReconciliationEvent>().ReconciliationTotals;
        var byType = totals.ToDictionary(t => ((TransactionType?)t.TransactionType).Value);
        // Exactly three groups are expected. PAYMENT has count 2, charge 30 + 15 = 45, tips 3 +
        // 1.50 = 4.50 and amount 45 - 4.50 = 40.50.
        Assert.Equal(3, totals.Length);
        var payments = byType[TransactionType.PAYMENT];
        Assert.Equal((2, 45m, 4.50m, 40.50m), (payments.Count, payments.ChargeTotalAmount, payments.TipAmount, payments.Amount));
        Assert.Equal((1, 5m), (byType[TransactionType.REFUND].Count, byType[TransactionType.REFUND].ChargeTotalAmount));
        Assert.Equal((1, 20m), (byType[TransactionType.VOID_TYPE].Count, byType[TransactionType.VOID_TYPE].ChargeTotalAmount));
    }

    [Fact]
    public void ClosedPeriodJoinsTheListAndNewTotalsStartEmpty()
    {
        var toolkit = new Toolkit();
        var reports = toolkit.Manager.ReportManager;
        toolkit.Pay(12m);

        // Closing the period raises a reconciliation event whose single total holds the 12 payment
        // and whose close time is set.
        Assert.Equal(StatusCode.SUCCESS, reports.ClosePeriod().StatusCode);
        var closed = toolkit.Listener.Last<ReconciliationEvent>();
        Assert.Equal(12m, closed.ReconciliationTotals.Single().ChargeTotalAmount);
        Assert.False(string.IsNullOrEmpty(closed.BatchCloseDatetime));

        Assert.Equal(StatusCode.SUCCESS, reports.ReconciliationsList.StatusCode);
        // The list then holds exactly that one reconciliation, identified by the id the close
        // event carried.
        Assert.Equal(new[] { closed.ReconciliationId }, toolkit.Listener.Last<ReconciliationsListEvent>().Reconciliations.Select(r => r.Id));
        // Active totals after the close raise a new event with no totals, because the 12 payment
        // belongs to the closed period.
        Assert.Equal(StatusCode.SUCCESS, reports.ActiveTotals.StatusCode);
        var active = toolkit.Listener.Last<ReconciliationEvent>();
        Assert.NotEqual(closed, active);
        Assert.Empty(active.ReconciliationTotals);
    }

    [Fact]
    public void QueryFindsExactlyThePaymentsItMatches()
    {
        var toolkit = new Toolkit();
        // Pays each amount in turn; the index into paid follows this order.
        var paid = new[] { 5m, 12m, 20m, 25m }.Select(toolkit.Pay).ToArray();
        // The amount range is inclusive at both ends: 12 and 20 match, while 5 is below it and 25
        // above it.
        var query = new TransactionQuery { StartTransAmount = 10m, EndTransAmount = 20m };

        Assert.Equal(StatusCode.SUCCESS, toolkit.Manager.ReportManager.QueryTransactions(query).StatusCode);
        var found = toolkit.Listener.Last<TransactionQueryEvent>();
        Assert.True(found.FoundPayments());
        Assert.Equal(new[] { paid[1], paid[2] }, found.Payments);
        Assert.Equal(query, found.TransactionQuery);
        // The query object is carried on the event and is given a QueryId of its own.
        Assert.False(string.IsNullOrEmpty(query.QueryId));

        // The second query also sets UserId "clerk" and must match only this noted payment with
        // its card. The four earlier payments have neither the note nor the card, so they must
        // fail.
        var noted = Toolkit.NewPayment(7m);
        noted.SaleNote = "gift";
        noted.CardInformation = new CardInformation { CardPan = "4111" };
        toolkit.Manager.StartPayment(noted);
        toolkit.Manager.ReportManager.QueryTransactions(new TransactionQuery { UserId = "clerk", SaleNote = "gift", CardInformation = new CardInformation { CardPan = "4111" } });
        Assert.Equal(new[] { noted }, toolkit.Listener.Last<TransactionQueryEvent>().Payments);
    }

    [Fact]
    public void QueryMatchingNothingFindsNoPayments()
    {
        var toolkit = new Toolkit();
        toolkit.Pay(5m);
        // One query asks for a payment id that does not exist and the other for an unknown user.
        // Each must find nothing, and FoundPayments must report false.
        var query = new TransactionQuery();
        query.AddPaymentId("no-such-payment");

        foreach (var unmatched in new[] { query, new TransactionQuery { UserId = "nobody" } })
        {
            toolkit.Manager.ReportManager.QueryTransactions(unmatched);
            var found = toolkit.Listener.Last<TransactionQueryEvent>();
            Assert.False(found.FoundPayments());
            Assert.Empty(found.Payments);
        }
    }

    [Fact]
    public void CapabilityIsOneOfTheReportManagerNames()
    {
        var reports = new Toolkit().Manager.ReportManager;
        // A manager reports only capabilities named for it: the report manager's transaction query
        // is accepted, while a TransactionManager capability is not.
        Assert.True(reports.IsCapable(ReportManager.TRANSACTION_QUERY_CAPABILITY));
        Assert.False(reports.IsCapable(TransactionManager.DELAYED_CHARGE_CAPABILITY));
    }
}
