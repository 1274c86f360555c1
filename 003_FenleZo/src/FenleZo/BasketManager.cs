/*
 * Maps each public basket operation onto a few terminal calls. Item lists go to ChangeBasket with
 * a BasketAction of ADDED, MODIFIED or REMOVED and an ItemType of DONATION, MERCHANDISE or OFFER.
 * Modifier edits go to ChangeModifier, and finalize, purge and register each have their own call.
 * The terminal is resolved from this handle's Target through Module1.Terminal on each access, so
 * this class keeps no terminal reference. AddItem and RemoveItem reuse the merchandise path
 * without totals and drop the terminal's answer, while the read-only properties fetch the current
 * basket, totals and session id back from the same terminal.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class BasketManager.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class BasketManager : BasketManagerHandle, IBasketManager
  {
    internal BasketManager(BasketManager windows_value) : base((BasketManagerHandle)windows_value)
    {
    }

    internal unsafe BasketManager(NativeSdk.StdBlock16_03* psdk_value) : base(psdk_value)
    {
    }

    // Each change hands its items (their native objects) to the terminal, which keeps the basket of
    // the open session, and wraps the BasketEvent it answers (the listener receives the same event).

    private unsafe NativeSdk.TerminalStandIn Terminal => Module1.Terminal(Target);

    /// <summary>
    /// Every event-returning operation funnels its native result through here, with WrapBasketEvent
    /// passed as the converter for StdBlock16_01 data.
    /// </summary>
    private static unsafe BasketEvent TakeEvent(NativeSdk.NativeObject evt) =>
      Module1.WrapObject<NativeSdk.StdBlock16_01, BasketEvent>(evt, &Module1.WrapBasketEvent);

    /// <summary>
    /// Makes every totals parameter optional: a null AmountTotals becomes a null native object
    /// instead of having its Target dereferenced.
    /// </summary>
    private static unsafe NativeSdk.NativeObject ObjectOf(AmountTotals totals) =>
      totals == null ? null : Module1.ObjectOf(totals.Target);

    /// <summary>
    /// Item arrays are converted element by element through each element's Target. The Add, Modify
    /// and Remove families differ only in the BasketAction and ItemType they pass.
    /// </summary>
    public unsafe BasketEvent AddDonations(Donation[] donations, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.ADDED, ItemType.DONATION, Module1.ObjectsOf(donations, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    public unsafe BasketEvent AddMerchandise(Merchandise[] merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.ADDED, ItemType.MERCHANDISE, Module1.ObjectsOf(merchandise, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    /// <summary>
    /// The modifier and the merchandise are each null-checked on their own, and an absent one is
    /// sent as a null native object rather than throwing here.
    /// </summary>
    public unsafe BasketEvent AddModifierToMerchandise(Modifier modifier, Merchandise merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeModifier(BasketAction.ADDED, modifier == null ? null : Module1.ObjectOf(modifier.Target),
        merchandise == null ? null : Module1.ObjectOf(merchandise.Target), ObjectOf(amountTotals)));

    public unsafe BasketEvent AddOffers(Offer[] offers, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.ADDED, ItemType.OFFER, Module1.ObjectsOf(offers, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    public BasketEvent FinalizeBasket() => TakeEvent(Terminal.FinalizeBasket());

    public unsafe BasketEvent ModifyDonations(Donation[] donations, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.MODIFIED, ItemType.DONATION, Module1.ObjectsOf(donations, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    public unsafe BasketEvent ModifyMerchandise(Merchandise[] merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.MODIFIED, ItemType.MERCHANDISE, Module1.ObjectsOf(merchandise, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    public unsafe BasketEvent ModifyOffers(Offer[] offers, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.MODIFIED, ItemType.OFFER, Module1.ObjectsOf(offers, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    public BasketEvent PurgeBasket() => TakeEvent(Terminal.PurgeBasket());

    /// <summary>
    /// Treats a null basket the same way as null totals: it is sent on as a null native object.
    /// </summary>
    public unsafe BasketEvent RegisterBasket(Basket basket, AmountTotals totals) =>
      TakeEvent(Terminal.RegisterBasket(basket == null ? null : Module1.ObjectOf(basket.Target), ObjectOf(totals)));

    public unsafe BasketEvent RemoveDonations(Donation[] donations, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.DONATION, Module1.ObjectsOf(donations, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    public unsafe BasketEvent RemoveMerchandise(Merchandise[] merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.MERCHANDISE, Module1.ObjectsOf(merchandise, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    /// <summary>
    /// Same null handling as AddModifierToMerchandise, with REMOVED in place of ADDED.
    /// </summary>
    public unsafe BasketEvent RemoveModifierFromMerchandise(Modifier modifier, Merchandise merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeModifier(BasketAction.REMOVED, modifier == null ? null : Module1.ObjectOf(modifier.Target),
        merchandise == null ? null : Module1.ObjectOf(merchandise.Target), ObjectOf(amountTotals)));

    public unsafe BasketEvent RemoveOffers(Offer[] offers, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.OFFER, Module1.ObjectsOf(offers, x => Module1.ObjectOf(x.Target)), ObjectOf(amountTotals)));

    /// <summary>
    /// Adds the item to the basket's merchandise.
    /// </summary>
    public unsafe void AddItem(BasketItem item)
    {
      // Wraps the single item in a one-element array so it can reuse the merchandise ChangeBasket
      // path. A null item becomes a null entry, no totals are sent, and the terminal's event is
      // discarded, so the caller gets no result from this call.
      Terminal.ChangeBasket(BasketAction.ADDED, ItemType.MERCHANDISE, new[] { item == null ? null : Module1.ObjectOf(item.Target) }, null);
    }

    public unsafe void RemoveItem(BasketItem item)
    {
      // Removal counterpart of AddItem: the same one-element array, no totals and a discarded
      // result.
      Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.MERCHANDISE, new[] { item == null ? null : Module1.ObjectOf(item.Target) }, null);
    }

    public Basket CreateBasket() => new Basket();

    public BasketItem CreateBasketItem() => new BasketItem();

    /// <summary>
    /// The open session's basket; null without a session.
    /// </summary>
    public unsafe Basket Basket => Module1.WrapObject<NativeSdk.CounterNative, Basket>(Terminal.CurrentBasket, &Module1.ToManagedBasket);

    /// <summary>
    /// Converted from the terminal's CurrentTotals with ToManagedAmountTotals on each read, so it
    /// reflects the session at call time.
    /// </summary>
    public unsafe AmountTotals CurrentAmountTotals =>
      Module1.WrapObject<NativeSdk.AmountTotalsNative, AmountTotals>(Terminal.CurrentTotals, &Module1.ToManagedAmountTotals);

    public string SessionId => Terminal.SessionId;
  }
}
