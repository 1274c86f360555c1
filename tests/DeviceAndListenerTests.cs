/*
 * These tests drive the SDK's side features through the Toolkit helper and a RecordingListener:
 * the barcode scanner, customer actions sent from PaymentTerminal, the accessibility manager, a
 * caller-supplied connection, device scanning, and the Com* classes that expose callbacks as
 * events. InMemoryConnection loops each written request through PaymentTerminal.Answer and feeds
 * the reply back through the ConnectionCallback the SDK registered. ModeListener and ScanListener
 * only record what they hear. Each test acts through the SDK and then asserts on the recorded
 * events in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FenleZo;
using NativeSdk;
using Xunit;

/// <summary>
/// The scanner, accessibility, the caller's own transport, device scan and the COM-style listeners.
/// </summary>
public class DeviceAndListenerTests
{
    /// <summary>
    /// A caller's connection that carries the bytes to the terminal in memory.
    /// </summary>
    private sealed class InMemoryConnection : ConnectionInterface
    {
        /// <summary>
        /// Sent and Received hold the UTF-8 text of every request and reply, so tests can compare
        /// the traffic as plain strings.
        /// </summary>
        public readonly List<string> Sent = new List<string>();
        public readonly List<string> Received = new List<string>();
        /// <summary>
        /// When Answers is false, Write still reports the bytes as written but never delivers a
        /// reply, which the SDK then reports as DEVICE_CONNECTION_FAILED.
        /// </summary>
        public bool Answers = true;
        /// <summary>
        /// Set by the SDK through the ConnectionCallback override; Write dereferences it, so a
        /// Write before registration would throw NullReferenceException.
        /// </summary>
        private ConnectionCallback callback_;

        public override void ConnectionCallback(ConnectionCallback connectionCallback) => callback_ = connectionCallback;
        public override int Finished() => 0;
        public override int ConnectionId => 1;
        public override ConnectionStatus CurrentStatus => ConnectionStatus.CONNECTED;

        /// <summary>
        /// Both callbacks run synchronously inside Write: BytesWritten first, then the reply
        /// through BytesRead, so the SDK has its answer before Write returns.
        /// </summary>
        public override void Write(byte[] bytes)
        {
            Sent.Add(Encoding.UTF8.GetString(bytes));
            callback_.BytesWritten(StatusCode.SUCCESS, bytes.Length);
            if (!Answers)
                return;
            // The reply is computed from the request bytes; for example, "LOGIN" gives "OK LOGIN",
            // as the login test asserts.
            var answer = PaymentTerminal.Answer(bytes);
            Received.Add(Encoding.UTF8.GetString(answer));
            callback_.BytesRead(StatusCode.SUCCESS, answer);
        }
    }

    private sealed class ModeListener : AccessibilityListener
    {
        public readonly List<AccessibilityModeStatus> Heard = new List<AccessibilityModeStatus>();
        public override void HandleEvent(AccessibilityModeStatus mode) => Heard.Add(mode);
    }

    /// <summary>
    /// Each callback is logged as one line of text; Found keeps the most recently reported device
    /// so the test can pass it to UseDevice.
    /// </summary>
    private sealed class ScanListener : DeviceScanListenerInterface
    {
        public readonly List<string> Heard = new List<string>();
        public PsdkDeviceInformation Found;
        public override void ScanStarted() => Heard.Add("started");
        public override void DeviceFound(string identifier, PsdkDeviceInformation device)
        {
            Heard.Add("found " + identifier);
            Found = device;
        }
        public override void DeviceLost(string identifier) => Heard.Add("lost " + identifier);
        public override void ScanEnded(int status_code, string message) => Heard.Add("ended " + status_code + " " + message);
    }

    [Fact]
    public void ScannerDeliversBarcodesWhileStarted()
    {
        var toolkit = new Toolkit();
        var scanner = toolkit.Sdk.ScannerManager;
        Assert.Equal(StatusCode.SUCCESS, scanner.StartScanner(null).StatusCode);
        // ScanBarcode returns true only while the scanner is started. After StopScanner it returns
        // false, and exactly one ScannerDataEvent is recorded in total.
        Assert.True(PaymentTerminal.ScanBarcode(toolkit.Sdk, "4006381333931", ScannerBarcodeFormatEnum.EAN13));
        Assert.Equal(StatusCode.SUCCESS, scanner.StopScanner().StatusCode);
        Assert.False(PaymentTerminal.ScanBarcode(toolkit.Sdk, "1", ScannerBarcodeFormatEnum.EAN8));

        var data = Assert.Single(toolkit.Listener.All<ScannerDataEvent>());
        Assert.Equal(("4006381333931", ScannerBarcodeFormatEnum.EAN13), (data.DataAsString, data.Format));
        // Starting and stopping each produce one state event, in that order.
        Assert.Equal(new[] { "SCANNER_STARTED", "SCANNER_STOPPED" }, toolkit.Listener.All<ScannerStateEvent>().Select(e => e.Type));
    }

    [Fact]
    public void CustomerActionsOnTheTerminalReachTheListener()
    {
        var toolkit = new Toolkit(session: false);
        var sdk = toolkit.Sdk;
        Assert.Equal("Configuration requested", toolkit.Listener.Last<ConfigurationRequestEvent>().Message);
        // The || short-circuits, so the assertion passes only if all three calls return false:
        // none of these actions is accepted before a session exists.
        Assert.False(PaymentTerminal.PresentLoyalty(sdk, "L-1") || PaymentTerminal.AdjustBasket(sdk, new Offer[0])
            || PaymentTerminal.ChooseReceiptDelivery(sdk, DeliveryMethod.SMS, "+15550100"));
        toolkit.Manager.StartSession(new Transaction());
        // With a session open but no payment started, AdjustAmount still returns false.
        Assert.False(PaymentTerminal.AdjustAmount(sdk, "Tip", 10m, true));
        // None of the refused actions raised its event.
        Assert.DoesNotContain(toolkit.Listener.Events, e => e is LoyaltyReceivedEvent || e is BasketAdjustedEvent || e is ReceiptDeliveryMethodEvent || e is AmountAdjustedEvent);

        var offer = new Offer { Amount = 2m };
        Assert.True(PaymentTerminal.AdjustBasket(sdk, new[] { offer }));
        Assert.True(PaymentTerminal.PresentLoyalty(sdk, "L-1"));
        Assert.True(PaymentTerminal.ChooseReceiptDelivery(sdk, DeliveryMethod.SMS, "+15550100"));
        var payment = Toolkit.NewPayment(40m);
        // An online payment waits for the host's answers, so this payment is still open when
        // AdjustAmount is called below.
        payment.IsOnline = true;
        toolkit.Manager.StartPayment(payment);
        Assert.True(PaymentTerminal.AdjustAmount(sdk, "Tip", 10m, true));

        var basket = toolkit.Listener.Last<BasketAdjustedEvent>();
        Assert.Equal(toolkit.Manager.BasketManager.Basket, basket.OriginalBasket);
        Assert.True(basket.Adjustments.IsBasketAdjusted);
        Assert.Equal(new[] { offer }, basket.Adjustments.Offers);
        var loyalty = toolkit.Listener.Last<LoyaltyReceivedEvent>();
        Assert.Equal(("L-1", toolkit.Manager.Transaction), (loyalty.LoyaltyId, loyalty.Transaction));
        var delivery = toolkit.Listener.Last<ReceiptDeliveryMethodEvent>();
        // Only the phone number is filled for SMS delivery; CustomerEmail stays null.
        Assert.Equal((DeliveryMethod.SMS, "+15550100", null), (delivery.DeliveryMethod, delivery.CustomerPhoneNumber, delivery.CustomerEmail));
        var amount = toolkit.Listener.Last<AmountAdjustedEvent>();
        Assert.True(amount.IsPaymentAdjustedEvent);
        Assert.Equal(payment, amount.Payment);
        var adjustment = Assert.Single(amount.Adjustments);
        // The boolean argument lands in ShouldUsePercentageForAdjustment, and the 10 is stored as
        // AdjustmentPercentage.
        Assert.Equal(("Tip", 10m, true), (adjustment.Description, adjustment.AdjustmentPercentage, adjustment.ShouldUsePercentageForAdjustment));
    }

    [Fact]
    public void StopScannerWithoutARunningScannerIsRefused()
    {
        var toolkit = new Toolkit();
        // Stopping a scanner that was never started gives INVALID_STATE and emits no state event.
        Assert.Equal(StatusCode.INVALID_STATE, toolkit.Sdk.ScannerManager.StopScanner().StatusCode);
        Assert.Empty(toolkit.Listener.All<ScannerStateEvent>());
    }

    [Fact]
    public void AccessibilityListenerHearsEachNewMode()
    {
        var toolkit = new Toolkit();
        var accessibility = toolkit.Sdk.AccessibilityManager;
        // Before any listener is registered, EnableVoice returns false.
        Assert.False(accessibility.EnableVoice());
        var listener = new ModeListener();
        accessibility.Listener(listener);

        Assert.True(accessibility.EnableVoice());
        Assert.True(accessibility.StartShortTraining());
        Assert.True(accessibility.StartEdgesTraining());
        Assert.True(accessibility.RetrieveMode());
        Assert.True(accessibility.ReturnToStandardMode());

        var heard = listener.Heard;
        // Each of the five calls reports one mode. Index 1 (after short training) has voice still
        // on. Index 3 (RetrieveMode after edges training) shows edges active and short training
        // off. Index 4 (standard mode) has voice and training off.
        Assert.Equal(5, heard.Count);
        Assert.True(heard[1].IsVoiceActivationEnabled && heard[1].IsShortTrainingActive);
        Assert.True(heard[3].IsVoiceActivationEnabled && heard[3].IsEdgesTrainingActive && !heard[3].IsShortTrainingActive);
        Assert.False(heard[4].IsVoiceActivationEnabled || heard[4].IsEdgesTrainingActive);
    }

    [Fact]
    public void RequestsCrossTheCallersConnection()
    {
        var sdk = new PaymentSdk();
        var listener = new RecordingListener();
        var connection = new InMemoryConnection();
        // With InitializeWithConnection, requests travel through the supplied connection, so the
        // traffic can be read from Sent and Received.
        sdk.InitializeWithConnection(listener, new StringToStringMap(), connection);
        var credentials = new LoginCredentials();
        credentials.UserId = "clerk";
        Assert.Equal(StatusCode.SUCCESS, sdk.TransactionManager.LoginWithCredentials(credentials).StatusCode);

        Assert.Equal(new[] { "LOGIN" }, connection.Sent);
        Assert.Equal(new[] { "OK LOGIN" }, connection.Received);
        Assert.Equal(TransactionEvent.LOGIN_COMPLETED, listener.Last<TransactionEvent>().Type);

        connection.Answers = false;
        // With no reply, Logout fails with DEVICE_CONNECTION_FAILED and adds no TransactionEvent,
        // so the last one is still LOGIN_COMPLETED.
        Assert.Equal(StatusCode.DEVICE_CONNECTION_FAILED, sdk.TransactionManager.Logout().StatusCode);
        Assert.Equal(TransactionEvent.LOGIN_COMPLETED, listener.Last<TransactionEvent>().Type);
    }

    [Fact]
    public void DeviceScanFindsTheTerminalAndUseDeviceTakesIt()
    {
        var sdk = new PaymentSdk();
        var settings = new StringToStringMap();
        // The logical id given in the settings is the identifier the device scan reports.
        settings.insert(PsdkDeviceInformation.DEVICE_LOGICAL_ID_KEY, "lane-3");
        sdk.InitializeFromValues(new RecordingListener(), settings);
        var listener = new ScanListener();
        sdk.ConnectionManager.StartDeviceScan(listener);

        // The ended entry joins status code 0 with the message "1 device found".
        Assert.Equal(new[] { "started", "found lane-3", "ended 0 1 device found" }, listener.Heard);
        sdk.UseDevice(listener.Found, true);
        // DeviceInformation is cast to a nullable and read with .Value, which would throw
        // InvalidOperationException if no device were in use.
        Assert.Equal("lane-3", ((PsdkDeviceInformation?)sdk.DeviceInformation).Value.LogicalDeviceId);
    }

    [Fact]
    public void ComStyleListenersReceiveTheSameEvents()
    {
        var sdk = new PaymentSdk();
        var heard = new List<string>();
        // The Com* classes raise Shim events in place of overridable methods, so plain lambdas can
        // stand in for each callback.
        var listener = new ComCommerceListener2();
        listener.ShimHandleStatus += status => heard.Add("status " + status.StatusCode);
        listener.ShimHandleTransactionEvent += e => heard.Add(e.Type);
        listener.ShimHandleTerminalConfigRequestEvent += e => heard.Add(e.Message);
        var connection = new ComConnectionInterface();
        ConnectionCallback callback = null;
        // The captured callback is used by ShimWrite, so the SDK must register it through
        // ConnectionCallback before its first Write.
        connection.ShimConnectionCallback += c => callback = c;
        connection.ShimCurrentStatus += () => ConnectionStatus.CONNECTED;
        connection.ShimWrite += bytes => callback.BytesRead(StatusCode.SUCCESS, PaymentTerminal.Answer(bytes));
        // A null settings map is accepted here.
        sdk.InitializeWithConnection(listener, null, connection);
        sdk.TransactionManager.LoginWithCredentials(new LoginCredentials());
        var scan = new ComDeviceScanListenerInterface();
        scan.ShimScanEnded += (code, message) => heard.Add(message);
        sdk.ConnectionManager.StartDeviceScan(scan);

        // Status from initialization comes first, then the login result, the configuration
        // request, and the scan's end message.
        Assert.Equal(new[] { "status 0", TransactionEvent.LOGIN_COMPLETED, "Configuration requested", "1 device found" }, heard);
    }
}
