using System;
using Controls;
using FenleZo;

public static class Program
{
    public static void Main()
    {
        // The two controls (eSign3, EpadInkLib), through their stand-ins: handlers print what
        // they receive.
        var capture = new CaptureControl();
        // Handlers go on before any Raise call: a raise reaches only sinks already advised, and
        // adding a handler is what makes the control's event provider advise one.
        capture.OnFirstTouch += () => Console.WriteLine("capture: first touch");
        capture.MouseDown += () => Console.WriteLine("capture: mouse down");
        capture.MouseMove += () => Console.WriteLine("capture: mouse move");
        capture.MouseUp += () => Console.WriteLine("capture: mouse up");
        capture.DblClick += () => Console.WriteLine("capture: double click");
        capture.SignCompleteStatus += status => Console.WriteLine($"capture: sign complete, status {status}");
        capture.RaiseOnFirstTouch();
        capture.RaiseMouseDown();
        capture.RaiseMouseMove();
        capture.RaiseMouseMove();
        capture.RaiseMouseUp();
        capture.RaiseDblClick();
        // The status given here is printed as passed, so this prints status 0.
        capture.RaiseSignCompleteStatus(0);

        var pad = new PadControl();
        pad.FirePadData += (x, y, z, touch, time, seq) =>
            Console.WriteLine($"pad: x {x}, y {y}, pressure {z}, touch {touch}, time {time}, sample {seq}");
        // Arguments are x, y, pressure, touch, time and sample number in that order; the third
        // sample passes 0 for both pressure and touch.
        pad.RaiseFirePadData(120, 340, 512, 1, 1000, 1);
        pad.RaiseFirePadData(125, 338, 640, 1, 1010, 2);
        pad.RaiseFirePadData(131, 335, 0, 0, 1020, 3);

        // The payment toolkit (FenleZo) on its terminal stand-in: a listener that prints each event,
        // a login, a session with a basket, a payment of the basket's total, a part refund, and the
        // period's totals.
        var sdk = new PaymentSdk();
        // The listener goes in at Initialize, before the manager is fetched and used.
        sdk.Initialize(new PrintingListener());
        var manager = sdk.TransactionManager;
        var credentials = new LoginCredentials();
        credentials.UserId = "clerk";
        manager.LoginWithCredentials(credentials);
        manager.StartSession(new Transaction());

        var basket = manager.BasketManager;
        var coffee = new Merchandise();
        coffee.Name = "coffee";
        coffee.UnitPrice = 3.20m;
        coffee.Quantity = 2;
        var cake = new Merchandise();
        cake.Name = "cake";
        cake.UnitPrice = 4.10m;
        cake.Quantity = 1;
        // At these prices the items come to 2 × 3.20 + 4.10 = 10.50; the next line prints the
        // subtotal and total the basket manager reports.
        basket.AddMerchandise(new[] { coffee, cake }, new AmountTotals());
        var totals = basket.CurrentAmountTotals;
        Console.WriteLine($"basket: {totals.Subtotal:0.00} subtotal, {totals.Total:0.00} total");

        var payment = new Payment();
        // The basket's reported totals become the amounts requested for the payment.
        payment.RequestedAmounts = totals;
        payment.Currency = "EUR";
        manager.StartPayment(payment);
        var refundAmounts = new AmountTotals();
        // Only Total is set: 3.20, the price of one coffee, out of the 10.50 paid.
        refundAmounts.Total = 3.20m;
        var refund = new Payment();
        refund.RequestedAmounts = refundAmounts;
        refund.Currency = "EUR";
        // The refund names the payment by the PaymentId read from that payment object after
        // StartPayment returned.
        refund.ReferencePaymentId = payment.PaymentId;
        manager.ProcessRefund(refund);
        Console.WriteLine($"period totals: status {manager.ReportManager.ActiveTotals.StatusCode}");
        manager.EndSession();
    }

    /// <summary>
    /// Prints each event of the toolkit, one line each.
    /// </summary>
    private sealed class PrintingListener : CommerceListener2
    {
        public override void HandleAmountAdjustedEvent(AmountAdjustedEvent e) => Console.WriteLine($"toolkit: amount adjusted {e.Message}");
        public override void HandleBasketAdjustedEvent(BasketAdjustedEvent e) => Console.WriteLine($"toolkit: basket adjusted {e.Message}");
        public override void HandleBasketEvent(BasketEvent e) => Console.WriteLine($"toolkit: basket {e.BasketAction}, {e.BasketItems.Length} items");
        /// <summary>
        /// The ?. prints an empty card number when CardInformation is null.
        /// </summary>
        public override void HandleCardInformationReceivedEvent(CardInformationReceivedEvent e) => Console.WriteLine($"toolkit: card {e.CardInformation?.CardPan}");
        public override void HandleCommerceEvent(CommerceEvent e) => Console.WriteLine($"toolkit: {e.Type} {e.SessionId}");
        public override void HandleDeviceManagementEvent(DeviceManagementEvent e) => Console.WriteLine($"toolkit: device {e.ActionType}");
        public override void HandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent e) => Console.WriteLine($"toolkit: vitals {e.Message}");
        public override void HandleHostAuthorizationEvent(HostAuthorizationEvent e) => Console.WriteLine($"toolkit: host authorization {e.Message}");
        public override void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent e) => Console.WriteLine($"toolkit: host finalize {e.Message}");
        public override void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent e) => Console.WriteLine($"toolkit: loyalty {e.Message}");
        public override void HandleNotificationEvent(NotificationEvent e) => Console.WriteLine($"toolkit: notification {e.Message}");
        /// <summary>
        /// Prints the amount with two decimals, with the payment's currency, id and auth code.
        /// </summary>
        public override void HandlePaymentCompletedEvent(PaymentCompletedEvent e) =>
            Console.WriteLine($"toolkit: {e.Message}: {e.Payment.PaymentAmount:0.00} {e.Payment.Currency}, payment {e.Payment.PaymentId}, auth {e.Payment.AuthCode}");
        public override void HandlePinEvent(PinEvent e) => Console.WriteLine($"toolkit: PIN {e.Message}");
        public override void HandlePrintEvent(PrintEvent e) => Console.WriteLine($"toolkit: print {e.Message}");
        public override void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent e) => Console.WriteLine($"toolkit: receipt delivery {e.DeliveryMethod}");
        public override void HandleReconciliationEvent(ReconciliationEvent e)
        {
            // Prints one line per totals entry, with the count and charge total for its
            // transaction type.
            foreach (var total in e.ReconciliationTotals)
                Console.WriteLine($"toolkit: period totals, {(TransactionType?)total.TransactionType}: {total.Count} for {total.ChargeTotalAmount:0.00}");
        }
        public override void HandleReconciliationsListEvent(ReconciliationsListEvent e) => Console.WriteLine($"toolkit: reconciliations {e.Message}");
        public override void HandleScannerDataEvent(ScannerDataEvent e) => Console.WriteLine($"toolkit: scanned {e.DataAsString}");
        public override void HandleScannerStateEvent(ScannerStateEvent e) => Console.WriteLine($"toolkit: scanner {e.Type}");
        public override void HandleStatus(Status s) => Console.WriteLine($"toolkit: status {s.StatusCode} {s.Message}");
        public override void HandleStoredValueCardEvent(StoredValueCardEvent e) => Console.WriteLine($"toolkit: stored value {e.AvailableBalance:0.00}");
        public override void HandleTerminalConfigRequestEvent(ConfigurationRequestEvent e) => Console.WriteLine($"toolkit: configuration request {e.Message}");
        public override void HandleTransactionEvent(TransactionEvent e) => Console.WriteLine($"toolkit: {e.Type} {e.Message}");
        public override void HandleTransactionQueryEvent(TransactionQueryEvent e) => Console.WriteLine($"toolkit: query {e.Message}");
        public override void HandleUserInputEvent(UserInputEvent e) => Console.WriteLine($"toolkit: input {e.Message}");
    }
}
