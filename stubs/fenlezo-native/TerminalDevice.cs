// Part of the payment terminal stand-in: its device side (device information, device scan, the
// caller's transport, the barcode scanner, the accessibility modes and the customer's own
// requests), and PaymentTerminal, the public face of the device that a caller drives (a barcode put
// on the scanner, the customer's actions; the far end of an in-memory connection).
using System;
using System.Collections.Generic;
using System.Text;
using FenleZo;

namespace NativeSdk
{
    internal sealed unsafe partial class TerminalStandIn
    {
        private ConnectionHolderNative* connection_;
        private NativeObject connectionEndpoint_;
        private string answer_;
        private bool scannerStarted_;
        private void* accessibilityListener_;
        private readonly Dictionary<string, bool> accessibility_ = new Dictionary<string, bool>();
        private PsdkDeviceInformation? usedDevice_;

        // ---- device information ----

        private string Setting(string key, string fallback)
        {
            return key != null && Settings.TryGetValue(key, out var value) ? value : fallback;
        }

        /// <summary>
        /// This terminal, as the settings describe it.
        /// </summary>
        internal PsdkDeviceInformation Device
        {
            get
            {
                return new PsdkDeviceInformation(connection_ != null ? "CONNECTION" : "IN_PROCESS",
                    Setting(PsdkDeviceInformation.DEVICE_ADDRESS_KEY, "in-process"), Setting(PsdkDeviceInformation.DEVICE_MAC_ADDRESS_KEY, ""),
                    Setting(PsdkDeviceInformation.DEVICE_ADDRESS_TYPE_KEY, ""), Setting(PsdkDeviceInformation.DEVICE_SERIAL_NUMBER_KEY, "SN-" + (GetHashCode() & 0xFFFF)),
                    Setting(PsdkDeviceInformation.DEVICE_MODEL_KEY, "stand-in"), new Optionalbool(), Setting(TransactionManager.DEVICE_PROTOCOL_KEY, ""),
                    "terminal stand-in", "1", Setting(PsdkDeviceInformation.DEVICE_LOGICAL_ID_KEY, "terminal-1"),
                    initialized_ ? PaymentDeviceState.CONNECTED : PaymentDeviceState.NOT_CONNECTED, false, new Merchant[0], "",
                    new AllowedPendingSAFAmount[0], new OptionalInt32(), new OptionalInt32(), new OptionalInt32(), "terminal stand-in",
                    Setting(TransactionManager.DEVICE_PORT_KEY, ""), new OptionalTerminalPaymentConfig());
            }
        }

        internal OptionalPsdkDeviceInformation DeviceInformation
        {
            get { return initialized_ ? (OptionalPsdkDeviceInformation)(usedDevice_ ?? Device) : new OptionalPsdkDeviceInformation(); }
        }

        internal void UseDevice(PsdkDeviceInformation device, bool save)
        {
            usedDevice_ = device;
            if (save)
                Settings[PsdkDeviceInformation.DEVICE_LOGICAL_ID_KEY] = device.LogicalDeviceId;
        }

        /// <summary>
        /// Scans for devices: the listener hears the scan start, this terminal found, and the scan end.
        /// </summary>
        internal void ScanForDevices(NativeDeviceScanListener* listener)
        {
            Module1.ListenerSlot<DeviceScanListenerInterfaceAdapterScanStartedDelegate>(listener, 3)?.Invoke();
            var device = Device;
            var id = Module1.NewValueBlock<ChainNative>(device.LogicalDeviceId);
            var info = Module1.NewValueBlock<fenlezo.PsdkDeviceInformation>(device);
            try
            {
                Module1.ListenerSlot<DeviceScanListenerInterfaceAdapterDeviceFoundDelegate>(listener, 0)?.Invoke(id, info);
            }
            finally
            {
                Module1.ReleaseBlock(id);
                Module1.ReleaseBlock(info);
            }
            var message = Module1.NewValueBlock<ChainNative>("1 device found");
            try
            {
                Module1.ListenerSlot<DeviceScanListenerInterfaceAdapterScanEndedDelegate>(listener, 2)?.Invoke(StatusCode.SUCCESS, message);
            }
            finally
            {
                Module1.ReleaseBlock(message);
            }
        }

        // ---- the caller's transport ----

        /// <summary>
        /// Hands the caller's connection the toolkit's callback, through which the answers come back.
        /// </summary>
        private void Connect(ConnectionHolderNative* connection)
        {
            connection_ = connection;
            connectionEndpoint_ = new NativeObject();
            Set(connectionEndpoint_, "Terminal", this);
            var block = Module1.NewBlock<StdBlock16_12>(connectionEndpoint_);
            try
            {
                Module1.ListenerSlot<ConnectionInterfaceAdapterConnectionCallbackDelegate>(connection, 0)?.Invoke(block);
            }
            finally
            {
                Module1.ReleaseBlock(block);
            }
        }

        /// <summary>
        /// Sends the request for an operation over the caller's connection (when there is one) and
        /// tells whether the terminal at the far end accepted it.
        /// </summary>
        private bool Exchange(string request)
        {
            if (connection_ == null)
                return true;
            var status = Module1.ListenerSlot<ConnectionInterfaceAdapterCurrentStatusDelegate>(connection_, 4);
            if (status == null || (ConnectionStatus)status() != ConnectionStatus.CONNECTED)
                return false;
            answer_ = null;
            var bytes = Module1.NewValueBlock<NativeHandle14>(Encoding.UTF8.GetBytes(request));
            try
            {
                Module1.ListenerSlot<ConnectionInterfaceAdapterWriteDelegate>(connection_, 2)?.Invoke(bytes);
            }
            finally
            {
                Module1.ReleaseBlock(bytes);
            }
            return answer_ == PaymentTerminal.AnswerTo(request);
        }

        internal static void BytesRead(NativeObject endpoint, int statusCode, byte[] bytes)
        {
            var terminal = Get<TerminalStandIn>(endpoint, "Terminal");
            Set(endpoint, "BytesRead", Get<long>(endpoint, "BytesRead") + (bytes?.Length ?? 0));
            if (statusCode == StatusCode.SUCCESS && bytes != null)
                terminal.answer_ = Encoding.UTF8.GetString(bytes);
        }

        internal static void BytesWritten(NativeObject endpoint, int statusCode, long byteCount)
        {
            Set(endpoint, "BytesWritten", Get<long>(endpoint, "BytesWritten") + byteCount);
        }

        internal static void StatusChanged(NativeObject endpoint, int connectionId, ConnectionStatus newStatus)
        {
            var terminal = Get<TerminalStandIn>(endpoint, "Terminal");
            Set(endpoint, "ConnectionStatus", newStatus);
            terminal.Raise(EventSlot.Status, terminal.Status(newStatus == ConnectionStatus.CONNECTED ? InitializationStatus.DEVICE_CONNECTED
                : InitializationStatus.DEVICE_DISCONNECTED, "CONNECTION", "Connection " + connectionId + " " + newStatus));
        }

        // ---- the barcode scanner ----

        internal NativeObject StartScanner(object config)
        {
            var refused = Refused("SCANNER", false);
            if (refused != null)
                return refused;
            scannerStarted_ = true;
            Raise(EventSlot.ScannerState, Event("SCANNER_STARTED", StatusCode.SUCCESS, "Scanner started"));
            return Accepted("SCANNER");
        }

        internal NativeObject StopScanner()
        {
            if (!scannerStarted_)
                return Status(StatusCode.INVALID_STATE, "SCANNER", "Scanner not started");
            scannerStarted_ = false;
            Raise(EventSlot.ScannerState, Event("SCANNER_STOPPED", StatusCode.SUCCESS, "Scanner stopped"));
            return Accepted("SCANNER");
        }

        /// <summary>
        /// A barcode put on the scanner: delivered as a ScannerDataEvent while the scanner is started.
        /// </summary>
        internal bool Scan(string data, ScannerBarcodeFormatEnum format)
        {
            if (!scannerStarted_)
                return false;
            var evt = Event("SCANNER_DATA", StatusCode.SUCCESS, "Barcode scanned");
            Set(evt, "DataAsString", data);
            Set(evt, "DataAsBinary", Encoding.UTF8.GetBytes(data));
            Set(evt, "Format", format);
            Raise(EventSlot.ScannerData, evt);
            return true;
        }

        // ---- the customer's own requests ----

        /// <summary>
        /// Raises an event the customer started, with values, while subject (the session or the
        /// pending payment it needs) is there; false, raising nothing, when it is not.
        /// </summary>
        private bool CustomerRequest(NativeObject subject, EventSlot slot, string type, string message, params (string Name, object Value)[] values)
        {
            if (subject == null)
                return false;
            var evt = Event(type, StatusCode.SUCCESS, message);
            foreach (var value in values)
                Set(evt, value.Name, value.Value);
            Raise(slot, evt);
            return true;
        }

        internal bool AdjustAmount(string description, decimal value, bool isPercentage)
        {
            var adjustment = new NativeObject();
            Set(adjustment, "Description", description);
            Set(adjustment, isPercentage ? "AdjustmentPercentage" : "AdjustmentValue", value);
            Set(adjustment, "ShouldUsePercentageForAdjustment", isPercentage);
            return CustomerRequest(pendingPayment_, EventSlot.AmountAdjusted, "AMOUNT_ADJUSTED", description,
                ("Payment", pendingPayment_), ("IsPaymentAdjustedEvent", true), ("Adjustments", new[] { adjustment }));
        }

        internal bool AdjustBasket(NativeObject[] offers)
        {
            var adjustment = new NativeObject();
            Set(adjustment, "Offers", offers ?? new NativeObject[0]);
            Set(adjustment, "IsBasketAdjusted", true);
            return CustomerRequest(session_, EventSlot.BasketAdjusted, "BASKET_ADJUSTED", (offers?.Length ?? 0) + " offers",
                ("OriginalBasket", CurrentBasket), ("Adjustments", adjustment));
        }

        internal bool PresentLoyalty(string loyaltyId)
        {
            return CustomerRequest(session_, EventSlot.LoyaltyReceived, "LOYALTY_RECEIVED", "Loyalty " + loyaltyId, ("LoyaltyId", loyaltyId));
        }

        internal bool ChooseReceiptDelivery(DeliveryMethod method, string address)
        {
            var addressName = method == DeliveryMethod.EMAIL ? "CustomerEmail" : method == DeliveryMethod.SMS ? "CustomerPhoneNumber" : "Address";
            return CustomerRequest(session_, EventSlot.ReceiptDeliveryMethod, "RECEIPT_DELIVERY_METHOD", method + " " + address,
                ("DeliveryMethod", method), (addressName, address));
        }

        // ---- accessibility ----

        internal void AccessibilityListener(void* listener)
        {
            accessibilityListener_ = listener;
        }

        /// <summary>
        /// Turns one of the mode's flags (an AccessibilityModeStatus property) on or off, "STANDARD"
        /// turning every flag off and null changing nothing; a training ends any other training. The
        /// accessibility listener hears the mode now set.
        /// </summary>
        internal bool Accessibility(string flag, bool on)
        {
            if (!initialized_ || accessibilityListener_ == null)
                return false;
            if (flag == "STANDARD")
                accessibility_.Clear();
            else if (flag != null)
            {
                if (on && flag.EndsWith("TrainingActive"))
                    foreach (var training in new List<string>(accessibility_.Keys))
                        if (training.EndsWith("TrainingActive"))
                            accessibility_.Remove(training);
                accessibility_[flag] = on;
            }
            var status = new NativeObject();
            foreach (var mode in accessibility_)
                Set(status, mode.Key, mode.Value);
            Set(status, "IsAccessibilityModeAllowed", true);
            Set(status, "IsAssistanceModeAllowed", true);
            Set(status, "IsResponseMessage", true);
            Set(status, "Code", StatusCode.SUCCESS);
            Set(status, "Message", flag == null ? "Mode retrieved" : flag == "STANDARD" ? "Standard mode" : flag + (on ? " on" : " off"));
            var block = Module1.NewBlock<NativeAccessibilityMode>(status);
            try
            {
                Module1.ListenerSlot<AccessibilityListenerAdapterHandleEventDelegate>(accessibilityListener_, 0)?.Invoke(block);
            }
            finally
            {
                Module1.ReleaseBlock(block);
            }
            return true;
        }
    }

    /// <summary>
    /// The payment terminal's physical side, for a caller standing in front of it: the scanner it
    /// puts barcodes on, the customer's actions on it, and the far end of a connection that the
    /// caller carries in memory.
    /// </summary>
    public static class PaymentTerminal
    {
        /// <summary>
        /// Puts a barcode on the scanner of sdk's terminal; false when its scanner is not started.
        /// </summary>
        public static unsafe bool ScanBarcode(PaymentSdk sdk, string data, ScannerBarcodeFormatEnum format)
        {
            return Module1.Terminal(sdk.Target).Scan(data, format);
        }

        /// <summary>
        /// The customer adjusts the pending payment's amount, by value or by percentage; false when no payment is pending.
        /// </summary>
        public static unsafe bool AdjustAmount(PaymentSdk sdk, string description, decimal value, bool isPercentage)
        {
            return Module1.Terminal(sdk.Target).AdjustAmount(description, value, isPercentage);
        }

        /// <summary>
        /// The customer takes offers on the session's basket; false without a session.
        /// </summary>
        public static unsafe bool AdjustBasket(PaymentSdk sdk, Offer[] offers)
        {
            return Module1.Terminal(sdk.Target).AdjustBasket(Module1.ObjectsOf(offers, offer => Module1.ObjectOf(offer.Target)));
        }

        /// <summary>
        /// The customer presents a loyalty id; false without a session.
        /// </summary>
        public static unsafe bool PresentLoyalty(PaymentSdk sdk, string loyaltyId)
        {
            return Module1.Terminal(sdk.Target).PresentLoyalty(loyaltyId);
        }

        /// <summary>
        /// The customer chooses how the receipt reaches them (an e-mail address or phone number for
        /// EMAIL or SMS); false without a session.
        /// </summary>
        public static unsafe bool ChooseReceiptDelivery(PaymentSdk sdk, DeliveryMethod method, string address)
        {
            return Module1.Terminal(sdk.Target).ChooseReceiptDelivery(method, address);
        }

        /// <summary>
        /// The terminal's answer to a request that came over the connection: the request, accepted.
        /// </summary>
        public static byte[] Answer(byte[] request)
        {
            return Encoding.UTF8.GetBytes(AnswerTo(Encoding.UTF8.GetString(request)));
        }

        internal static string AnswerTo(string request)
        {
            return "OK " + request;
        }
    }
}
