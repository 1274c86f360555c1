// Stand-in for the payment toolkit's native SDK and the payment terminal behind it (a device: kept
// plain). It runs in-process and synchronously: each operation answers with a Status and raises
// the event(s) its name pairs it with through the registered listener's adapter, before it
// returns. Every value it fills is computed from the caller's input (amounts, ids, items); the
// native objects it fills are the ones the caller handed in, so the caller's wrappers see them too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using FenleZo;
using NativeSdk;

namespace NativeSdk
{
    /// <summary>
    /// The block a PaymentSdk holds: its first 8 bytes are the handle of the SDK's TerminalStandIn.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PaymentSdkNative { internal long m_ptr; }

    /// <summary>
    /// The listener slots, in the order CommerceListener2 hands its delegates to the adapter.
    /// </summary>
    internal enum EventSlot
    {
        AmountAdjusted, BasketAdjusted, Basket, CardInformationReceived, Commerce, DeviceManagement,
        DeviceVitalsInformation, HostAuthorization, HostFinalizeTransaction, LoyaltyReceived, Notification,
        PaymentCompleted, Pin, Print, ReceiptDeliveryMethod, Reconciliation, ReconciliationsList, ScannerData,
        ScannerState, Status, StoredValueCard, TerminalConfigRequest, Transaction, TransactionQuery, UserInput,
    }

    internal sealed unsafe partial class TerminalStandIn : NativeObject
    {
        private void* listener_;
        private bool initialized_;
        private bool loggedIn_;
        private string userId_;
        private NativeObject session_;
        private NativeObject pendingPayment_;
        private string pendingInput_;
        private int counter_;
        private readonly List<NativeObject> payments_ = new List<NativeObject>();
        private readonly Dictionary<string, decimal> balances_ = new Dictionary<string, decimal>();
        private readonly HashSet<string> raisedEvents_ = new HashSet<string>();
        internal readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        internal bool CollectedCardData;
        internal int DebugMode;

        private string NextId(string prefix)
        {
            return prefix + (++counter_).ToString("D6", CultureInfo.InvariantCulture);
        }

        private static decimal TotalOf(NativeObject payment)
        {
            return Get<decimal>(Get<NativeObject>(payment, "RequestedAmounts"), "Total");
        }

        // ---- start, statuses and events ----

        internal NativeObject Initialize(void* listener, IEnumerable<KeyValuePair<string, string>> settings, ConnectionHolderNative* connection)
        {
            if (listener == null)
                return Status(StatusCode.MISSING_LISTENER, "INITIALIZATION", "No listener");
            listener_ = listener;
            Settings.Clear();
            if (settings != null)
                foreach (var setting in settings)
                    Settings[setting.Key] = setting.Value;
            initialized_ = true;
            if (connection != null)
                Connect(connection);
            var status = Status(StatusCode.SUCCESS, "INITIALIZATION", "Initialized with " + Settings.Count + " settings");
            Raise(EventSlot.Status, status);
            return status;
        }

        internal void TearDown()
        {
            initialized_ = loggedIn_ = scannerStarted_ = false;
            session_ = pendingPayment_ = null;
            pendingInput_ = null;
            usedDevice_ = null;
            Settings.Clear();
            listener_ = null;
            connection_ = null;
        }

        internal NativeObject Status(int code, string type, string message)
        {
            var status = new NativeObject();
            Set(status, "StatusCode", code);
            Set(status, "Type", type);
            Set(status, "Message", message);
            Set(status, "SessionId", Get<string>(session_, "SessionId"));
            return status;
        }

        private NativeObject Event(string type, int status, string message)
        {
            var evt = new NativeObject();
            var eventId = NextId("E");
            raisedEvents_.Add(eventId);
            Set(evt, "EventId", eventId);
            Set(evt, "SessionId", Get<string>(session_, "SessionId"));
            Set(evt, "InvoiceId", Get<string>(session_, "InvoiceId"));
            Set(evt, "Transaction", session_);
            Set(evt, "Type", type);
            Set(evt, "Status", status);
            Set(evt, "Message", message);
            return evt;
        }

        /// <summary>
        /// Hands a block over evt to the listener's slot and releases the block after the call.
        /// </summary>
        internal void Raise(EventSlot slot, NativeObject evt)
        {
            if (listener_ == null)
                return;
            var block = Module1.NewBlock<StdBlock16_01>(evt);
            try
            {
                var l = listener_;
                var s = (int)slot;
                switch (slot)
                {
                    case EventSlot.AmountAdjusted: Module1.ListenerSlot<CommerceListener2AdapterHandleAmountAdjustedEventDelegate>(l, s)?.Invoke((NativeAmountAdjustedEvent*)block); break;
                    case EventSlot.BasketAdjusted: Module1.ListenerSlot<CommerceListener2AdapterHandleBasketAdjustedEventDelegate>(l, s)?.Invoke((NativeBasketAdjustedEvent*)block); break;
                    case EventSlot.Basket: Module1.ListenerSlot<CommerceListener2AdapterHandleBasketEventDelegate>(l, s)?.Invoke(block); break;
                    case EventSlot.CardInformationReceived: Module1.ListenerSlot<CommerceListener2AdapterHandleCardInformationReceivedEventDelegate>(l, s)?.Invoke((StdBlock16_06*)block); break;
                    case EventSlot.Commerce: Module1.ListenerSlot<CommerceListener2AdapterHandleCommerceEventDelegate>(l, s)?.Invoke((StdBlock16_07*)block); break;
                    case EventSlot.DeviceManagement: Module1.ListenerSlot<CommerceListener2AdapterHandleDeviceManagementEventDelegate>(l, s)?.Invoke((StdBlock16_15*)block); break;
                    case EventSlot.DeviceVitalsInformation: Module1.ListenerSlot<CommerceListener2AdapterHandleDeviceVitalsInformationEventDelegate>(l, s)?.Invoke((StdBlock16_18*)block); break;
                    case EventSlot.HostAuthorization: Module1.ListenerSlot<CommerceListener2AdapterHandleHostAuthorizationEventDelegate>(l, s)?.Invoke((StdBlock16_23*)block); break;
                    case EventSlot.HostFinalizeTransaction: Module1.ListenerSlot<CommerceListener2AdapterHandleHostFinalizeTransactionEventDelegate>(l, s)?.Invoke((StdBlock16_24*)block); break;
                    case EventSlot.LoyaltyReceived: Module1.ListenerSlot<CommerceListener2AdapterHandleLoyaltyReceivedEventDelegate>(l, s)?.Invoke((StdBlock16_32*)block); break;
                    case EventSlot.Notification: Module1.ListenerSlot<CommerceListener2AdapterHandleNotificationEventDelegate>(l, s)?.Invoke((StdBlock16_39*)block); break;
                    case EventSlot.PaymentCompleted: Module1.ListenerSlot<CommerceListener2AdapterHandlePaymentCompletedEventDelegate>(l, s)?.Invoke((StdBlock16_43*)block); break;
                    case EventSlot.Pin: Module1.ListenerSlot<CommerceListener2AdapterHandlePinEventDelegate>(l, s)?.Invoke((StdBlock16_45*)block); break;
                    case EventSlot.Print: Module1.ListenerSlot<CommerceListener2AdapterHandlePrintEventDelegate>(l, s)?.Invoke((StdBlock16_49*)block); break;
                    case EventSlot.ReceiptDeliveryMethod: Module1.ListenerSlot<CommerceListener2AdapterHandleReceiptDeliveryMethodEventDelegate>(l, s)?.Invoke((StdBlock16_52*)block); break;
                    case EventSlot.Reconciliation: Module1.ListenerSlot<CommerceListener2AdapterHandleReconciliationEventDelegate>(l, s)?.Invoke((StdBlock16_54*)block); break;
                    case EventSlot.ReconciliationsList: Module1.ListenerSlot<CommerceListener2AdapterHandleReconciliationsListEventDelegate>(l, s)?.Invoke((StdBlock16_56*)block); break;
                    case EventSlot.ScannerData: Module1.ListenerSlot<CommerceListener2AdapterHandleScannerDataEventDelegate>(l, s)?.Invoke((StdBlock16_61*)block); break;
                    case EventSlot.ScannerState: Module1.ListenerSlot<CommerceListener2AdapterHandleScannerStateEventDelegate>(l, s)?.Invoke((StdBlock16_63*)block); break;
                    case EventSlot.Status: Module1.ListenerSlot<CommerceListener2AdapterHandleStatusDelegate>(l, s)?.Invoke((StdBlock16_64*)block); break;
                    case EventSlot.StoredValueCard: Module1.ListenerSlot<CommerceListener2AdapterHandleStoredValueCardEventDelegate>(l, s)?.Invoke((StdBlock16_65*)block); break;
                    case EventSlot.TerminalConfigRequest: Module1.ListenerSlot<CommerceListener2AdapterHandleTerminalConfigRequestEventDelegate>(l, s)?.Invoke((StdBlock16_11*)block); break;
                    case EventSlot.Transaction: Module1.ListenerSlot<CommerceListener2AdapterHandleTransactionEventDelegate>(l, s)?.Invoke((StdBlock16_68*)block); break;
                    case EventSlot.TransactionQuery: Module1.ListenerSlot<CommerceListener2AdapterHandleTransactionQueryEventDelegate>(l, s)?.Invoke((StdBlock16_72*)block); break;
                    case EventSlot.UserInput: Module1.ListenerSlot<CommerceListener2AdapterHandleUserInputEventDelegate>(l, s)?.Invoke((StdBlock16_74*)block); break;
                }
            }
            finally
            {
                Module1.ReleaseBlock(block);
            }
        }

        private NativeObject Accepted(string type)
        {
            return Status(StatusCode.SUCCESS, type, type + " accepted");
        }

        /// <summary>
        /// The Status an operation answers when it can't run now, or null when it can.
        /// </summary>
        private NativeObject Refused(string type, bool needsSession)
        {
            if (listener_ == null)
                return Status(StatusCode.MISSING_LISTENER, type, "Not initialized with a listener");
            if (needsSession && session_ == null)
                return Status(StatusCode.INVALID_STATE, type, "No session");
            if (!Exchange(type))
                return Status(StatusCode.DEVICE_CONNECTION_FAILED, type, "The terminal did not answer over the connection");
            return null;
        }

        internal TransactionManagerState State
        {
            get
            {
                if (!initialized_ || !loggedIn_)
                    return TransactionManagerState.NOT_LOGGED_IN;
                if (pendingPayment_ != null)
                    return TransactionManagerState.PAYMENT_PROCESSING;
                return session_ != null ? TransactionManagerState.SESSION_OPEN : TransactionManagerState.SESSION_CLOSED;
            }
        }

        internal NativeObject Transaction
        {
            get { return session_; }
        }

        // ---- login and session ----

        internal NativeObject Login(NativeObject credentials)
        {
            var refused = Refused("LOGIN", false);
            if (refused != null)
                return refused;
            loggedIn_ = true;
            userId_ = Get<string>(credentials, "UserId");
            Raise(EventSlot.Transaction, Event(TransactionEvent.LOGIN_COMPLETED, StatusCode.SUCCESS, "Logged in as " + userId_));
            Raise(EventSlot.TerminalConfigRequest, Event("TERMINAL_CONFIG_REQUEST", StatusCode.SUCCESS, "Configuration requested"));
            return Accepted("LOGIN");
        }

        internal NativeObject Logout()
        {
            var refused = Refused("LOGOUT", false);
            if (refused != null)
                return refused;
            EndSession();
            loggedIn_ = false;
            userId_ = null;
            Raise(EventSlot.Transaction, Event(TransactionEvent.LOGOUT_COMPLETED, StatusCode.SUCCESS, "Logged out"));
            return Accepted("LOGOUT");
        }

        internal bool StartSession(NativeObject transaction)
        {
            if (listener_ == null || !loggedIn_ || session_ != null || !Exchange("SESSION_START"))
                return false;
            session_ = transaction ?? new NativeObject();
            Set(session_, "SessionId", NextId("S"));
            if (Get<string>(session_, "InvoiceId") == null)
                Set(session_, "InvoiceId", NextId("I"));
            Raise(EventSlot.Commerce, Event(CommerceEvent.SESSION_STARTED, StatusCode.SUCCESS, "Session started"));
            return true;
        }

        internal bool EndSession()
        {
            if (session_ == null || !Exchange("SESSION_END"))
                return false;
            Raise(EventSlot.Commerce, Event(CommerceEvent.SESSION_ENDED, StatusCode.SUCCESS, "Session ended"));
            session_ = null;
            return true;
        }

        // ---- payments, refunds and voids ----

        internal NativeObject StartPayment(NativeObject payment)
        {
            var refused = Refused("PAYMENT", true);
            if (refused != null)
                return refused;
            if (Get<bool>(payment, "IsOnline"))
            {
                // Online authorization: the host answers through RespondToHostAuthorization.
                pendingPayment_ = payment;
                var evt = Event(HostAuthorizationEvent.EVENT_TYPE, StatusCode.SUCCESS,
                    "Authorize " + TotalOf(payment).ToString(CultureInfo.InvariantCulture) + " " + Get<string>(payment, "Currency"));
                Raise(EventSlot.HostAuthorization, evt);
                return Accepted("PAYMENT");
            }
            Complete(payment, TransactionType.PAYMENT, NextId("A"), TotalOf(payment));
            return Accepted("PAYMENT");
        }

        /// <summary>
        /// Authorizes payment for amount and raises its PaymentCompletedEvent.
        /// </summary>
        private void Complete(NativeObject payment, TransactionType type, string authCode, decimal amount)
        {
            Set(payment, "PaymentId", NextId("P"));
            Set(payment, "TransactionId", NextId("T"));
            Set(payment, "AuthCode", authCode);
            Set(payment, "AuthResult", AuthorizationResult.AUTHORIZED);
            Set(payment, "TransactionType", type);
            Set(payment, "Timestamp", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture));
            Set(payment, "PaymentAmount", amount);
            Set(payment, "AmountAvailableForRefund", type == TransactionType.PAYMENT ? amount : 0m);
            Set(payment, "AmountDue", 0m);
            Set(payment, "Amounts", Get<NativeObject>(payment, "RequestedAmounts"));
            Set(payment, "UserId", userId_);
            Set(payment, "ShiftId", Get<object>(session_, "ShiftId")?.ToString());
            // The customer's and the merchant's copy of the receipt.
            NativeObject receipt = null;
            var receipts = new ReceiptTypeToReceiptMap();
            foreach (var receiptType in new[] { ReceiptType.MERCHANT, ReceiptType.CUSTOMER })
            {
                receipt = new NativeObject();
                var text = type + " " + amount.ToString("0.00", CultureInfo.InvariantCulture) + " " + Get<string>(payment, "Currency")
                    + "\nPayment " + Get<string>(payment, "PaymentId") + "\nAuth " + authCode + "\n" + receiptType + " copy";
                Set(receipt, "AsPlainText", text);
                Set(receipt, "AsHtml", "<pre>" + text + "</pre>");
                Set(receipt, "CashierName", Get<string>(payment, "CashierName"));
                Set(receipt, "ReceiptType", receiptType);
                receipts.insert(receiptType, Module1.WrapObject<StdBlock16_51, Receipt>(receipt, &Module1.ToManagedReceipt));
            }
            Set(payment, "Receipts", receipts);
            payments_.Add(payment);
            var evt = Event(TransactionEvent.TRANSACTION_PAYMENT_COMPLETED, StatusCode.SUCCESS, type + " authorized");
            Set(evt, "Payment", payment);
            Set(evt, "Receipt", receipt);
            Raise(EventSlot.PaymentCompleted, evt);
        }

        private void Declined(NativeObject payment, int code, string message)
        {
            Set(payment, "AuthResult", AuthorizationResult.DECLINED);
            var evt = Event(TransactionEvent.TRANSACTION_PAYMENT_COMPLETED, code, message);
            Set(evt, "Payment", payment);
            Raise(EventSlot.PaymentCompleted, evt);
        }

        /// <summary>
        /// The processed payment that payment refers to: by ReferencePaymentId, else by its own PaymentId.
        /// </summary>
        private NativeObject Original(NativeObject payment)
        {
            var id = Get<string>(payment, "ReferencePaymentId") ?? Get<string>(payment, "PaymentId");
            return payments_.Find(p => Get<string>(p, "PaymentId") == id && Get<TransactionType>(p, "TransactionType") == TransactionType.PAYMENT);
        }

        internal NativeObject ProcessRefund(NativeObject payment)
        {
            var refused = Refused("REFUND", true);
            if (refused != null)
                return refused;
            var original = Original(payment);
            var amount = TotalOf(payment);
            if (original == null)
                Declined(payment, TransactionDeclinedErrors.TRANSACTION_NOT_FOUND, "No payment to refund");
            else if (amount <= 0 || amount > Get<decimal>(original, "AmountAvailableForRefund"))
                Declined(payment, TransactionDeclinedErrors.INVALID_AMOUNT,
                    "Refund above the amount available: " + Get<decimal>(original, "AmountAvailableForRefund").ToString(CultureInfo.InvariantCulture));
            else
            {
                Set(original, "AmountAvailableForRefund", Get<decimal>(original, "AmountAvailableForRefund") - amount);
                Set(payment, "ReferencePaymentId", Get<string>(original, "PaymentId"));
                Complete(payment, TransactionType.REFUND, NextId("A"), amount);
            }
            return Accepted("REFUND");
        }

        internal NativeObject ProcessVoid(NativeObject payment)
        {
            var refused = Refused("VOID", true);
            if (refused != null)
                return refused;
            var original = Original(payment);
            if (original == null)
                Declined(payment, TransactionDeclinedErrors.TRANSACTION_NOT_FOUND, "No payment to void");
            else if (Get<bool>(original, "Voided"))
                Declined(payment, TransactionDeclinedErrors.ALREADY_VOIDED, "Payment already voided");
            else
            {
                Set(original, "Voided", true);
                Set(original, "AuthResult", AuthorizationResult.VOIDED);
                Set(original, "AmountAvailableForRefund", 0m);
                var evt = Event(TransactionEvent.TRANSACTION_PAYMENT_COMPLETED, StatusCode.SUCCESS, "Payment voided");
                Set(evt, "Payment", original);
                Raise(EventSlot.PaymentCompleted, evt);
            }
            return Accepted("VOID");
        }

        // ---- stored-value cards ----

        private static string CardKey(NativeObject card)
        {
            return Get<string>(card, "CardPan") ?? Get<string>(card, "CardToken") ?? Get<string>(card, "Barcode") ?? "";
        }

        /// <summary>
        /// Applies change to the balance of the payment's stored-value card (or card) and raises its event.
        /// </summary>
        private NativeObject StoredValue(string type, NativeObject payment, NativeObject card, Func<decimal, decimal, decimal> change)
        {
            var refused = Refused(type, true);
            if (refused != null)
                return refused;
            card = card ?? Get<NativeObject>(payment, "StoredValueCardInformation") ?? new NativeObject();
            var key = CardKey(card);
            balances_.TryGetValue(key, out var previous);
            var amount = TotalOf(payment);
            var balance = change(previous, amount);
            var evt = Event(type, StatusCode.SUCCESS, type + " " + key);
            if (balance < 0)
            {
                balance = previous;
                Set(evt, "Status", TransactionDeclinedErrors.INVALID_AMOUNT);
                Set(evt, "AuthResult", AuthorizationResult.DECLINED);
            }
            else
                Set(evt, "AuthResult", AuthorizationResult.AUTHORIZED);
            balances_[key] = balance;
            Set(card, "AvailableBalance", balance);
            Set(evt, "PreviousBalance", previous);
            Set(evt, "AvailableBalance", balance);
            Set(evt, "Payment", payment);
            Set(evt, "StoredValueCardInformation", card);
            Raise(EventSlot.StoredValueCard, evt);
            return Accepted(type);
        }

        internal NativeObject ActivateStoredValueCard(NativeObject payment) => StoredValue("ACTIVATE", payment, null, (b, a) => b + a);
        internal NativeObject DeactivateStoredValueCard(NativeObject payment) => StoredValue("DEACTIVATE", payment, null, (b, a) => 0m);
        internal NativeObject LoadStoredValueCard(NativeObject payment) => StoredValue("LOAD", payment, null, (b, a) => b + a);
        internal NativeObject UnloadStoredValueCard(NativeObject payment) => StoredValue("UNLOAD", payment, null, (b, a) => b - a);
        internal NativeObject GetStoredValueCardBalance(NativeObject card) => StoredValue("BALANCE", null, card, (b, a) => b);

        // ---- card data ----

        internal NativeObject RequestCardData(string type, string message, PresentationMethod[] methods, string[] aids)
        {
            var refused = Refused(type, true);
            if (refused != null)
                return refused;
            CollectedCardData = true;
            var card = new NativeObject();
            var method = methods != null && methods.Length > 0 ? methods[0] : PresentationMethod.CHIP;
            Set(card, "PresentationMethod", method);
            Set(card, "CardPan", "4" + ((int)method + 1).ToString("D3", CultureInfo.InvariantCulture) + "********" + counter_.ToString("D4", CultureInfo.InvariantCulture));
            if (aids != null && aids.Length > 0)
                Set(card, "Aid", aids[0]);
            if (type == CardInformationReceivedEvent.TYPE_TOKEN_QUERY)
                Set(card, "CardToken", NextId("TOKEN"));
            var evt = Event(type, StatusCode.SUCCESS, message ?? "Card read");
            Set(evt, "CardInformation", card);
            Raise(EventSlot.CardInformationReceived, evt);
            return Accepted(type);
        }

        // ---- terminal screen and input ----

        internal NativeObject PresentContent(string content, string type)
        {
            var refused = Refused(type, false);
            if (refused != null)
                return refused;
            Raise(EventSlot.Notification, Event(type, StatusCode.SUCCESS, content));
            return Accepted(type);
        }

        internal NativeObject RequestInput(string type, string message, string defaultValue, InputType? inputType, string[] options, NativeObject parameters)
        {
            var refused = Refused(type, false);
            if (refused != null)
                return refused;
            var evt = Event(type, StatusCode.SUCCESS, message);
            pendingInput_ = Get<string>(evt, "EventId");
            Set(evt, "DefaultValue", defaultValue);
            Set(evt, "InputType", inputType);
            if (options != null)
            {
                parameters = parameters ?? new NativeObject();
                Set(parameters, "MenuEntries", Array.ConvertAll(options, label =>
                {
                    var entry = new NativeObject();
                    Set(entry, "Content", label);
                    Set(entry, "IsSelectable", true);
                    return entry;
                }));
            }
            Set(evt, "RequestParameters", parameters);
            Raise(EventSlot.UserInput, evt);
            return Accepted(type);
        }

        /// <summary>
        /// The caller's answer to the pending input request: the terminal reports the values it
        /// carries, with its status (cancelled, timed out), and goes on.
        /// </summary>
        internal NativeObject SendInputResponse(NativeObject response)
        {
            if (pendingInput_ == null || Get<string>(response, "EventId") != pendingInput_)
                return Status(StatusCode.INVALID_STATE, "INPUT_RESPONSE", "No input request pending");
            pendingInput_ = null;
            var values = Get<NativeObject>(response, "ResponseValues");
            var indices = Get<int[]>(values, "SelectedIndices");
            var value = Get<string>(values, "Value");
            var message = "Input received" + (value == null ? "" : ": " + value) + (indices == null ? "" : " [" + string.Join(", ", indices) + "]");
            Raise(EventSlot.Notification, Event("INPUT_RECEIVED", Get<int>(response, "Status"), message));
            return Accepted("INPUT_RESPONSE");
        }

        internal NativeObject Abort(string message)
        {
            var refused = Refused("ABORT", false);
            if (refused != null)
                return refused;
            if (pendingInput_ == null && pendingPayment_ == null)
                return Status(StatusCode.INVALID_STATE, "ABORT", "Nothing running");
            if (pendingPayment_ != null)
                Declined(pendingPayment_, StatusCode.ABORTED, message ?? "Aborted");
            pendingInput_ = null;
            pendingPayment_ = null;
            Raise(EventSlot.Transaction, Event(TransactionEvent.TRANSACTION_ENDED, StatusCode.ABORTED, message ?? "Aborted"));
            return Accepted("ABORT");
        }

        // ---- receipts ----

        internal NativeObject Print(string eventType, string document, ContentType contentType, ReceiptType receiptType, string delivery)
        {
            var receipt = new NativeObject();
            Set(receipt, contentType == ContentType.HTML ? "AsHtml" : "AsPlainText", document);
            Set(receipt, "ReceiptType", receiptType);
            return Print(eventType, receipt, receiptType, delivery);
        }

        private NativeObject Print(string eventType, NativeObject receipt, ReceiptType receiptType, string delivery)
        {
            var refused = Refused(eventType, false);
            if (refused != null)
                return refused;
            var receipts = new ReceiptTypeToReceiptMap();
            receipts.insert(receiptType, Module1.WrapObject<StdBlock16_51, Receipt>(receipt, &Module1.ToManagedReceipt));
            var print = Event(eventType, StatusCode.SUCCESS, delivery);
            Set(print, "Receipts", receipts);
            Raise(EventSlot.Print, print);
            Raise(EventSlot.Transaction, Event(eventType, StatusCode.SUCCESS, receiptType + " receipt " + delivery));
            return Accepted(eventType);
        }

        internal NativeObject ReprintReceipt(NativeObject payment, ReceiptType receiptType, string delivery)
        {
            var stored = Get<ReceiptTypeToReceiptMap>(payment, "Receipts")?.Find(receiptType);
            if (stored == null)
                return Status(StatusCode.INVALID_ARGUMENTS, TransactionEvent.RECEIPT_REPRINTED, "No " + receiptType + " receipt for that payment");
            return Print(TransactionEvent.RECEIPT_REPRINTED, Module1.ObjectOf(stored.Target), receiptType, delivery);
        }

        // ---- host flow ----

        internal NativeObject RespondToHost(HostResponseType type, string authorizationCode, HostDecisionType decision, decimal amount)
        {
            var payment = pendingPayment_;
            if (payment == null)
                return Status(StatusCode.INVALID_STATE, type.ToString(), "No host request pending");
            if (type == HostResponseType.HOST_AUTHORIZATION)
            {
                Set(payment, "HostAuthCode", authorizationCode);
                Set(payment, "HostAuthAmount", amount);
                Set(payment, "HostDecision", decision);
                Raise(EventSlot.HostFinalizeTransaction, Event(HostFinalizeTransactionEvent.EVENT_TYPE, StatusCode.SUCCESS,
                    "Finalize " + amount.ToString(CultureInfo.InvariantCulture)));
                return Accepted(type.ToString());
            }
            if (Get<object>(payment, "HostDecision") == null)
                return Status(StatusCode.INVALID_STATE, type.ToString(), "No host authorization answered");
            pendingPayment_ = null;
            if (decision == HostDecisionType.HOST_AUTHORIZED || decision == HostDecisionType.HOST_AUTHORIZED_OFFLINE)
                Complete(payment, TransactionType.PAYMENT, authorizationCode, amount);
            else
                Declined(payment, TransactionDeclinedErrors.DECLINED_GENERAL, "Declined by host");
            return Accepted(type.ToString());
        }

        // ---- device ----

        internal NativeObject DeviceManagement(DeviceManagementAction action, string message, IEnumerable<KeyValuePair<string, string>> values = null)
        {
            var refused = Refused("DEVICE_MANAGEMENT", false);
            if (refused != null)
                return refused;
            var evt = Event(DeviceManagementEvent.EVENT_TYPE, StatusCode.SUCCESS, message);
            Set(evt, "ActionType", action);
            foreach (var value in values ?? new KeyValuePair<string, string>[0])
                Set(evt, value.Key, value.Value);
            Raise(EventSlot.DeviceManagement, evt);
            return Accepted("DEVICE_MANAGEMENT");
        }

        internal NativeObject RequestDeviceVitals()
        {
            var refused = Refused("DEVICE_VITALS", false);
            if (refused != null)
                return refused;
            var evt = Event(DeviceVitalsInformationEvent.EVENT_TYPE, StatusCode.SUCCESS, payments_.Count + " payments processed");
            Raise(EventSlot.DeviceVitalsInformation, evt);
            return Accepted("DEVICE_VITALS");
        }

        internal NativeObject TransactionEventOf(string type, string message)
        {
            var refused = Refused(type, false);
            if (refused != null)
                return refused;
            Raise(EventSlot.Transaction, Event(type, StatusCode.SUCCESS, message));
            return Accepted(type);
        }

        internal NativeObject UpdateKey(NativeObject request)
        {
            var refused = Refused("UPDATE_KEY", false);
            if (refused != null)
                return refused;
            var checkValue = Get<byte[]>(request, "KeyCheckVal");
            var message = "Session key updated, key check value " + (checkValue == null ? "none" : Convert.ToHexString(checkValue));
            Raise(EventSlot.Transaction, Event(TransactionEvent.SESSION_KEY_UPDATED, StatusCode.SUCCESS, message));
            return Status(StatusCode.SUCCESS, "UPDATE_KEY", message);
        }

        internal NativeObject PerformEncryption(NativeObject request)
        {
            var refused = Refused("ENCRYPTION", false);
            if (refused != null)
                return refused;
            var length = (Get<string>(request, "TextMessageField") ?? "").Length + (Get<byte[]>(request, "HexMessageField")?.Length ?? 0);
            return Status(StatusCode.SUCCESS, "ENCRYPTION", length + " message bytes encrypted with key set " + Get<string>(request, "KeySetId"));
        }

        internal NativeObject PerformPin(NativeObject request)
        {
            var refused = Refused("PIN", true);
            if (refused != null)
                return refused;
            Raise(EventSlot.Pin, Event("PIN", StatusCode.SUCCESS, "PIN entered"));
            return Accepted("PIN");
        }

        /// <summary>
        /// Takes back a response to an event this terminal raised.
        /// </summary>
        internal NativeObject SendEventResponse(NativeObject response)
        {
            var eventId = Get<string>(response, "EventId");
            if (eventId == null || !raisedEvents_.Remove(eventId))
                return Status(StatusCode.INVALID_ARGUMENTS, "EVENT_RESPONSE", "No event with that id is waiting");
            return Accepted("EVENT_RESPONSE");
        }
    }
}

internal unsafe partial class Module1
{
    internal static TerminalStandIn Terminal(void* block)
    {
        return (TerminalStandIn)ObjectOf(block);
    }

    /// <summary>
    /// The Status wrapper of a native status object.
    /// </summary>
    internal static FenleZo.Status TakeStatus(NativeObject status)
    {
        return WrapObject<StdBlock16_64, FenleZo.Status>(status, &WrapStatus);
    }
}
