using System.Runtime.InteropServices;

namespace FenleZo
{
  /// <summary>Class BasketManager.</summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public sealed class BasketManager : BasketManagerHandle, IBasketManager
  {
    /// <summary>
    /// Copy constructor, routed to the basket handle base by the explicit cast.
    /// </summary>
    internal BasketManager(BasketManager windows_value) : base((BasketManagerHandle)windows_value)
    {
    }

    /// <summary>
    /// Wraps a native basket manager pointer owned by the base handle.
    /// </summary>
    internal unsafe BasketManager(NativeSdk.StdBlock16_03* psdk_value) : base(psdk_value)
    {
    }

    // Each change hands its items (their native objects) to the terminal, which keeps the basket of
    // the open session, and wraps the BasketEvent it answers (the listener receives the same event).

    private unsafe NativeSdk.TerminalStandIn Terminal => Module1.Terminal(Target);

    private static unsafe BasketEvent TakeEvent(NativeSdk.NativeObject evt) =>
      Module1.WrapObject<NativeSdk.StdBlock16_01, BasketEvent>(evt, &Module1.WrapBasketEvent);

    private static unsafe NativeSdk.NativeObject ObjectOf(AmountTotals totals) =>
      totals == null ? null : Module1.ObjectOf(totals.Target);

    private static unsafe NativeSdk.NativeObject[] ObjectsOf(Merchandise[] items) =>
      items == null ? null : System.Array.ConvertAll(items, x => x == null ? null : Module1.ObjectOf(x.Target));

    private static unsafe NativeSdk.NativeObject[] ObjectsOf(Offer[] items) =>
      items == null ? null : System.Array.ConvertAll(items, x => x == null ? null : Module1.ObjectOf(x.Target));

    private static unsafe NativeSdk.NativeObject[] ObjectsOf(Donation[] items) =>
      items == null ? null : System.Array.ConvertAll(items, x => x == null ? null : Module1.ObjectOf(x.Target));

    public BasketEvent AddDonations(Donation[] donations, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.ADDED, ItemType.DONATION, ObjectsOf(donations), ObjectOf(amountTotals)));

    public BasketEvent AddMerchandise(Merchandise[] merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.ADDED, ItemType.MERCHANDISE, ObjectsOf(merchandise), ObjectOf(amountTotals)));

    public unsafe BasketEvent AddModifierToMerchandise(Modifier modifier, Merchandise merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeModifier(BasketAction.ADDED, modifier == null ? null : Module1.ObjectOf(modifier.Target),
        merchandise == null ? null : Module1.ObjectOf(merchandise.Target), ObjectOf(amountTotals)));

    public BasketEvent AddOffers(Offer[] offers, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.ADDED, ItemType.OFFER, ObjectsOf(offers), ObjectOf(amountTotals)));

    public BasketEvent FinalizeBasket() => TakeEvent(Terminal.FinalizeBasket());

    public BasketEvent ModifyDonations(Donation[] donations, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.MODIFIED, ItemType.DONATION, ObjectsOf(donations), ObjectOf(amountTotals)));

    public BasketEvent ModifyMerchandise(Merchandise[] merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.MODIFIED, ItemType.MERCHANDISE, ObjectsOf(merchandise), ObjectOf(amountTotals)));

    public BasketEvent ModifyOffers(Offer[] offers, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.MODIFIED, ItemType.OFFER, ObjectsOf(offers), ObjectOf(amountTotals)));

    public BasketEvent PurgeBasket() => TakeEvent(Terminal.PurgeBasket());

    public unsafe BasketEvent RegisterBasket(Basket basket, AmountTotals totals) =>
      TakeEvent(Terminal.RegisterBasket(basket == null ? null : Module1.ObjectOf(basket.Target), ObjectOf(totals)));

    public BasketEvent RemoveDonations(Donation[] donations, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.DONATION, ObjectsOf(donations), ObjectOf(amountTotals)));

    public BasketEvent RemoveMerchandise(Merchandise[] merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.MERCHANDISE, ObjectsOf(merchandise), ObjectOf(amountTotals)));

    public unsafe BasketEvent RemoveModifierFromMerchandise(Modifier modifier, Merchandise merchandise, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeModifier(BasketAction.REMOVED, modifier == null ? null : Module1.ObjectOf(modifier.Target),
        merchandise == null ? null : Module1.ObjectOf(merchandise.Target), ObjectOf(amountTotals)));

    public BasketEvent RemoveOffers(Offer[] offers, AmountTotals amountTotals) =>
      TakeEvent(Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.OFFER, ObjectsOf(offers), ObjectOf(amountTotals)));

    /// <summary>
    /// Adds the item to the basket's merchandise.
    /// </summary>
    public unsafe void AddItem(BasketItem item)
    {
      Terminal.ChangeBasket(BasketAction.ADDED, ItemType.MERCHANDISE, new[] { item == null ? null : Module1.ObjectOf(item.Target) }, null);
    }

    public unsafe void RemoveItem(BasketItem item)
    {
      Terminal.ChangeBasket(BasketAction.REMOVED, ItemType.MERCHANDISE, new[] { item == null ? null : Module1.ObjectOf(item.Target) }, null);
    }

    public Basket CreateBasket() => new Basket();

    public BasketItem CreateBasketItem() => new BasketItem();

    /// <summary>
    /// The open session's basket; null without a session.
    /// </summary>
    public unsafe Basket Basket => Module1.WrapObject<NativeSdk.CounterNative, Basket>(Terminal.CurrentBasket, &Module1.ToManagedBasket);

    public unsafe AmountTotals CurrentAmountTotals =>
      Module1.WrapObject<NativeSdk.AmountTotalsNative, AmountTotals>(Terminal.CurrentTotals, &Module1.ToManagedAmountTotals);

    public string SessionId => Terminal.SessionId;
  }
}
