/*
 * Test helpers that start the payment toolkit the way a caller would and keep what it reports.
 * RecordingListener overrides each handler shown here to append the received object to one shared
 * list, so tests can read events in arrival order or filter them by type. Toolkit's constructor
 * initializes the SDK with that listener, takes its TransactionManager, logs in and can then open
 * a session. Pay builds a payment and starts it on that same manager, so any events it produces
 * land in Listener.
 */
using System.Collections.Generic;
using System.Linq;
using FenleZo;

/// <summary>
/// A caller's listener that keeps every event it hears, in order.
/// </summary>
public class RecordingListener : CommerceListener2
{
    /// <summary>
    /// One list holds every kind of event and Status, in the order the handlers were called. The
    /// field is readonly, but the list's contents can still be changed.
    /// </summary>
    public readonly List<object> Events = new List<object>();

    /// <summary>
    /// Returns the latest recorded item of type T, derived types included. Enumerable.Last throws
    /// InvalidOperationException if nothing of that type has been recorded.
    /// </summary>
    public T Last<T>() => Events.OfType<T>().Last();

    /// <summary>
    /// Returns a new list in arrival order, which is empty when nothing matches.
    /// </summary>
    public List<T> All<T>() => Events.OfType<T>().ToList();

    public override void HandleAmountAdjustedEvent(AmountAdjustedEvent e) => Events.Add(e);
    public override void HandleBasketAdjustedEvent(BasketAdjustedEvent e) => Events.Add(e);
    public override void HandleBasketEvent(BasketEvent e) => Events.Add(e);
    public override void HandleCardInformationReceivedEvent(CardInformationReceivedEvent e) => Events.Add(e);
    public override void HandleCommerceEvent(CommerceEvent e) => Events.Add(e);
    public override void HandleDeviceManagementEvent(DeviceManagementEvent e) => Events.Add(e);
    public override void HandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent e) => Events.Add(e);
    public override void HandleHostAuthorizationEvent(HostAuthorizationEvent e) => Events.Add(e);
    public override void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent e) => Events.Add(e);
    public override void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent e) => Events.Add(e);
    public override void HandleNotificationEvent(NotificationEvent e) => Events.Add(e);
    public override void HandlePaymentCompletedEvent(PaymentCompletedEvent e) => Events.Add(e);
    public override void HandlePinEvent(PinEvent e) => Events.Add(e);
    public override void HandlePrintEvent(PrintEvent e) => Events.Add(e);
    public override void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent e) => Events.Add(e);
    public override void HandleReconciliationEvent(ReconciliationEvent e) => Events.Add(e);
    public override void HandleReconciliationsListEvent(ReconciliationsListEvent e) => Events.Add(e);
    public override void HandleScannerDataEvent(ScannerDataEvent e) => Events.Add(e);
    public override void HandleScannerStateEvent(ScannerStateEvent e) => Events.Add(e);
    /// <summary>
    /// Status objects go into the same list as events, so Last&lt;Status&gt;() finds them.
    /// </summary>
    public override void HandleStatus(Status s) => Events.Add(s);
    public override void HandleStoredValueCardEvent(StoredValueCardEvent e) => Events.Add(e);
    public override void HandleTerminalConfigRequestEvent(ConfigurationRequestEvent e) => Events.Add(e);
    public override void HandleTransactionEvent(TransactionEvent e) => Events.Add(e);
    public override void HandleTransactionQueryEvent(TransactionQueryEvent e) => Events.Add(e);
    public override void HandleUserInputEvent(UserInputEvent e) => Events.Add(e);
}

/// <summary>
/// The toolkit started as a caller starts it: initialized with a recording listener, logged in and,
/// unless asked not to, with a session open.
/// </summary>
public sealed class Toolkit
{
    public readonly PaymentSdk Sdk = new PaymentSdk();
    public readonly RecordingListener Listener = new RecordingListener();
    public readonly TransactionManager Manager;

    public Toolkit(bool session = true)
    {
        // The listener is registered before the manager is read and used.
        Sdk.Initialize(Listener);
        Manager = Sdk.TransactionManager;
        var credentials = new LoginCredentials();
        credentials.UserId = "clerk";
        Manager.LoginWithCredentials(credentials);
        // Passing false leaves the clerk logged in but with no session open.
        if (session)
            Manager.StartSession(new Transaction());
    }

    /// <summary>
    /// For example, NewPayment(10m) gives Total 10, currency "EUR" and no reference id.
    /// </summary>
    public static Payment NewPayment(decimal total, string referencePaymentId = null)
    {
        var amounts = new AmountTotals();
        amounts.Total = total;
        var payment = new Payment();
        payment.RequestedAmounts = amounts;
        payment.Currency = "EUR";
        if (referencePaymentId != null)
            payment.ReferencePaymentId = referencePaymentId;
        return payment;
    }

    /// <summary>
    /// Returns the same object handed to StartPayment.
    /// </summary>
    public Payment Pay(decimal total)
    {
        var payment = NewPayment(total);
        Manager.StartPayment(payment);
        return payment;
    }
}
