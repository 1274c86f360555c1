/*
 * These tests drive PaymentSdk and its TransactionManager from start to finish, mostly through the
 * Toolkit helper, and assert on events recorded by RecordingListener: All returns events of one
 * type in order, and Last returns the newest. Toolkit() yields a manager that can start payments
 * at once, while Toolkit(session: false) leaves it logged in with no session open. Pay returns a
 * completed payment. NewPayment builds one, and its second argument names the original payment for
 * a refund. The tests cover initialization, sessions, payments, refunds, voids, stored-value
 * cards, card data, user input, printing, host authorization, device operations, capabilities and
 * refusals in the wrong state.
 */
using System.IO;
using System.Linq;
using FenleZo;
using Xunit;

public class PaymentSdkTests
{
    [Fact]
    public void InitializeReportsStatusAndAppliesTheSettingsFile()
    {
        var file = Path.GetTempFileName();
        // The comment line and the blank line are not counted as settings, so the status reports
        // 1, and the spaces around "=" do not reach the stored model.
        File.WriteAllLines(file, new[] { "# terminal", PsdkDeviceInformation.DEVICE_MODEL_KEY + " = counter-7", "" });
        var sdk = new PaymentSdk();
        var listener = new RecordingListener();
        sdk.InitializeFromFile(listener, file);
        // Deleting the file straight after InitializeFromFile shows the settings were read during
        // that call.
        File.Delete(file);

        var status = listener.Last<Status>();
        Assert.Equal(StatusCode.SUCCESS, status.StatusCode);
        Assert.Equal("Initialized with 1 settings", status.Message);
        Assert.Equal("counter-7", ((PsdkDeviceInformation?)sdk.DeviceInformation).Value.Model);

        sdk.TearDown();
        // After TearDown, Initialize with no settings reports 0 settings, and the model no longer
        // comes from the file.
        sdk.Initialize(listener);
        Assert.Equal("Initialized with 0 settings", listener.Last<Status>().Message);
        Assert.Equal("stand-in", ((PsdkDeviceInformation?)sdk.DeviceInformation).Value.Model);
    }

    [Fact]
    public void LoginSessionAndLogoutReachTheListener()
    {
        var toolkit = new Toolkit(session: false);
        var manager = toolkit.Manager;
        Assert.True(manager.StartSession(new Transaction()));
        Assert.True(manager.EndSession());
        Assert.True(manager.StartSession(new Transaction()));
        // Logout with a session open also ends that session: two starts and one explicit
        // EndSession yield four commerce events.
        Assert.Equal(StatusCode.SUCCESS, manager.Logout().StatusCode);

        var transactionEvents = toolkit.Listener.All<TransactionEvent>();
        Assert.Equal(new[] { TransactionEvent.LOGIN_COMPLETED, TransactionEvent.LOGOUT_COMPLETED }, transactionEvents.Select(e => e.Type));
        Assert.Equal("Logged in as clerk", transactionEvents[0].Message);
        var commerce = toolkit.Listener.All<CommerceEvent>();
        Assert.Equal(new[] { CommerceEvent.SESSION_STARTED, CommerceEvent.SESSION_ENDED, CommerceEvent.SESSION_STARTED, CommerceEvent.SESSION_ENDED },
            commerce.Select(e => e.Type));
        Assert.NotNull(commerce[0].SessionId);
        // A session's start and end events carry the same SessionId; LOGOUT_COMPLETED carries
        // none.
        Assert.Equal(commerce[0].SessionId, commerce[1].SessionId);
        Assert.Null(transactionEvents[1].SessionId);
        Assert.Equal(TransactionManagerState.NOT_LOGGED_IN, manager.State);
        // After logout the state is NOT_LOGGED_IN and payments are refused with INVALID_STATE.
        Assert.Equal(StatusCode.INVALID_STATE, manager.StartPayment(Toolkit.NewPayment(5.55m)).StatusCode);
    }

    [Fact]
    public void PaymentIsAuthorizedForTheRequestedAmount()
    {
        var toolkit = new Toolkit();
        var payment = Toolkit.NewPayment(12.50m);
        Assert.Equal(StatusCode.SUCCESS, toolkit.Manager.StartPayment(payment).StatusCode);

        var completed = toolkit.Listener.Last<PaymentCompletedEvent>();
        Assert.Equal(StatusCode.SUCCESS, completed.Status);
        Assert.Equal(payment, completed.Payment);
        Assert.Equal(12.50m, completed.Payment.PaymentAmount);
        // After authorization the whole amount is available for refund.
        Assert.Equal(12.50m, payment.AmountAvailableForRefund);
        Assert.Equal(AuthorizationResult.AUTHORIZED, (AuthorizationResult?)payment.AuthResult);
        Assert.False(string.IsNullOrEmpty(payment.PaymentId) || string.IsNullOrEmpty(payment.AuthCode) || string.IsNullOrEmpty(payment.Timestamp));
        // The receipt shows the amount with two decimals and the currency, so 12.50m appears as
        // "12.50 EUR".
        Assert.Contains("12.50 EUR", completed.Receipt.AsPlainText);
        Assert.Contains(payment.AuthCode, completed.Receipt.AsPlainText);
    }

    [Fact]
    public void RefundTakesFromWhatIsLeftAndVoidEndsThePayment()
    {
        var toolkit = new Toolkit();
        var payment = toolkit.Pay(20m);
        // The refund names the original PaymentId, and its 5 is taken from the 20 still
        // refundable, leaving 15.
        toolkit.Manager.ProcessRefund(Toolkit.NewPayment(5m, payment.PaymentId));
        var refund = toolkit.Listener.Last<PaymentCompletedEvent>().Payment;
        Assert.Equal(TransactionType.REFUND, (TransactionType?)refund.TransactionType);
        Assert.Equal(5m, refund.PaymentAmount);
        Assert.Equal(15m, payment.AmountAvailableForRefund);

        toolkit.Manager.ProcessVoid(payment);
        Assert.Equal(StatusCode.SUCCESS, toolkit.Listener.Last<PaymentCompletedEvent>().Status);
        Assert.Equal(AuthorizationResult.VOIDED, (AuthorizationResult?)payment.AuthResult);
        // A void marks the payment VOIDED and drops the refundable amount to 0.
        Assert.Equal(0m, payment.AmountAvailableForRefund);
    }

    [Fact]
    public void StoredValueCardBalanceFollowsLoadsAndUnloads()
    {
        var toolkit = new Toolkit();
        var card = new StoredValueCardInformation();
        card.CardPan = "6001";
        // Each tuple is an amount and whether it is loaded (true) or unloaded (false) on the same
        // card.
        foreach (var (total, load) in new[] { (30m, true), (12m, false) })
        {
            var payment = Toolkit.NewPayment(total);
            payment.StoredValueCardInformation = card;
            if (load)
                toolkit.Manager.LoadStoredValueCard(payment);
            else
                toolkit.Manager.UnloadStoredValueCard(payment);
        }
        toolkit.Manager.GetStoredValueCardBalance(card);

        var events = toolkit.Listener.All<StoredValueCardEvent>();
        // Trace of previous to available balance: the load goes 0 to 30, the unload goes 30 to 18,
        // and the balance query reports 18 to 18. The card object itself ends at 18.
        Assert.Equal(new[] { 0m, 30m, 18m }, events.Select(e => e.PreviousBalance));
        Assert.Equal(new[] { 30m, 18m, 18m }, events.Select(e => e.AvailableBalance));
        Assert.Equal(18m, card.AvailableBalance);
    }

    [Fact]
    public void CardDataAndTokenRequestsAnswerWithCardInformation()
    {
        var toolkit = new Toolkit();
        Assert.False(toolkit.Manager.HasCollectedCardData());
        // The three requests produce events 0, 1 and 2 in call order, and each event carries its
        // request's message and presentation method.
        toolkit.Manager.RequestCardData("Tap card", new[] { PresentationMethod.CTLS_CARD });
        toolkit.Manager.RequestCardToken();
        toolkit.Manager.EnableReader(new ReaderParameters("Swipe card", new[] { PresentationMethod.MAG_STRIPE }, null, false, null));

        Assert.True(toolkit.Manager.HasCollectedCardData());
        var events = toolkit.Listener.All<CardInformationReceivedEvent>();
        Assert.Equal(("Swipe card", PresentationMethod.MAG_STRIPE), (events[2].Message, (PresentationMethod?)events[2].CardInformation.PresentationMethod));
        Assert.Equal(CardInformationReceivedEvent.TYPE_CARD_DATA, events[0].Type);
        Assert.Equal("Tap card", events[0].Message);
        Assert.Equal(PresentationMethod.CTLS_CARD, (PresentationMethod?)events[0].CardInformation.PresentationMethod);
        Assert.Equal(CardInformationReceivedEvent.TYPE_TOKEN_QUERY, events[1].Type);
        Assert.False(string.IsNullOrEmpty(events[1].CardInformation.CardToken));
    }

    [Fact]
    public void UserInputIsAskedAnsweredAndAborted()
    {
        var toolkit = new Toolkit();
        var manager = toolkit.Manager;
        manager.PresentCustomerContent("Welcome", ContentType.TEXT, 1);
        Assert.Equal("Welcome", toolkit.Listener.Last<NotificationEvent>().Message);

        manager.RequestUserInput(InputType.EMAIL, "Your email?", "a@b.c");
        var asked = toolkit.Listener.Last<UserInputEvent>();
        Assert.Equal(("Your email?", "a@b.c"), (asked.Message, asked.DefaultValue));
        // The response is built from the asked event. Once the value is set and sent, the manager
        // echoes it in a NotificationEvent.
        var answer = asked.GenerateUserInputEventResponse();
        answer.Values(new Values { Value = "me@shop.example" });
        Assert.Equal(StatusCode.SUCCESS, manager.SendInputResponse(answer).StatusCode);
        Assert.Equal("Input received: me@shop.example", toolkit.Listener.Last<NotificationEvent>().Message);
        // A second response to a request that was already answered is refused.
        Assert.Equal(StatusCode.INVALID_STATE, manager.SendInputResponse(asked.GenerateUserInputEventResponse()).StatusCode);

        manager.PresentUserOptions("Receipt?", new[] { "Print", "Email" });
        var options = toolkit.Listener.Last<UserInputEvent>();
        Assert.Equal(new[] { "Print", "Email" }, options.RequestParameters.MenuEntries.Select(e => e.Content));
        answer = options.GenerateUserInputEventResponse();
        answer.Values(new Values { SelectedIndices = new[] { 1 } });
        // SetCancelled sets the status to CANCELLED, yet the selected index is still reported in
        // the message "Input received [1]".
        answer.SetCancelled();
        manager.SendInputResponse(answer);
        var cancelled = toolkit.Listener.Last<NotificationEvent>();
        Assert.Equal(("Input received [1]", StatusCode.CANCELLED), (cancelled.Message, cancelled.Status));

        manager.RequestUserInput(InputType.TEXT, "Name?", "");
        // Abort while input is pending ends the transaction with ABORTED. A second Abort has
        // nothing to stop and gets INVALID_STATE.
        Assert.Equal(StatusCode.SUCCESS, manager.Abort().StatusCode);
        var ended = toolkit.Listener.Last<TransactionEvent>();
        Assert.Equal((TransactionEvent.TRANSACTION_ENDED, StatusCode.ABORTED), (ended.Type, ended.Status));
        Assert.Equal(StatusCode.INVALID_STATE, manager.Abort().StatusCode);
    }

    [Fact]
    public void PrintAndReprintDeliverReceipts()
    {
        var toolkit = new Toolkit();
        var payment = toolkit.Pay(7m);
        toolkit.Manager.Print("Thank you", ContentType.TEXT, ReceiptType.DOCUMENT, DeliveryMethod.PRINT, "");
        // A TEXT print fills AsPlainText, while an HTML print fills AsHtml and leaves AsPlainText
        // null.
        toolkit.Manager.Print("<p>Thank you</p>", ContentType.HTML, ReceiptType.DOCUMENT, DeliveryMethod.PRINT, "");
        toolkit.Manager.ReprintReceipt(payment, ReceiptType.MERCHANT, DeliveryMethod.PRINT, "");
        // Reprinting a payment as a DOCUMENT receipt is refused with INVALID_ARGUMENTS.
        Assert.Equal(StatusCode.INVALID_ARGUMENTS, toolkit.Manager.ReprintReceipt(payment, ReceiptType.DOCUMENT, DeliveryMethod.PRINT, "").StatusCode);

        var prints = toolkit.Listener.All<PrintEvent>();
        Assert.Equal("Thank you", prints[0].Receipts.Find(ReceiptType.DOCUMENT).AsPlainText);
        Assert.Equal(("<p>Thank you</p>", null), (prints[1].Receipts.Find(ReceiptType.DOCUMENT).AsHtml, prints[1].Receipts.Find(ReceiptType.DOCUMENT).AsPlainText));
        var reprinted = prints[2].Receipts.Find(ReceiptType.MERCHANT).AsPlainText;
        Assert.Contains(payment.PaymentId, reprinted);
        // The reprinted text contains the payment id and ends with the receipt type followed by
        // "copy".
        Assert.EndsWith("MERCHANT copy", reprinted);
        var types = toolkit.Listener.All<TransactionEvent>().Select(e => e.Type).ToList();
        // Skip(types.Count - 2) keeps only the last two transaction events: the print and the
        // reprint.
        Assert.Equal(new[] { TransactionEvent.RECEIPT_PRINTED, TransactionEvent.RECEIPT_REPRINTED }, types.Skip(types.Count - 2));
    }

    [Fact]
    public void OnlinePaymentWaitsForTheHostsAnswers()
    {
        var toolkit = new Toolkit();
        var payment = Toolkit.NewPayment(40m);
        payment.IsOnline = true;
        toolkit.Manager.StartPayment(payment);
        Assert.Equal("Authorize 40 EUR", toolkit.Listener.Last<HostAuthorizationEvent>().Message);
        // Finalizing before the host has answered the authorization is refused, and the payment
        // does not complete.
        Assert.Equal(StatusCode.INVALID_STATE, toolkit.Manager.RespondToHostFinalizeTransaction("H42", HostDecisionType.HOST_AUTHORIZED, null, 0m).StatusCode);
        Assert.Empty(toolkit.Listener.All<PaymentCompletedEvent>());

        toolkit.Manager.RespondToHostAuthorization("H42", HostDecisionType.HOST_AUTHORIZED_OFFLINE, new StringToStringMap(), 35m);
        Assert.Equal("Finalize 35", toolkit.Listener.Last<HostFinalizeTransactionEvent>().Message);
        // The request was for 40 and the authorization for 35, which the finalize message shows.
        // The finalize answer's 34.50 and code become the payment's final amount and AuthCode.
        toolkit.Manager.RespondToHostFinalizeTransaction("H42-F", HostDecisionType.HOST_AUTHORIZED_OFFLINE, new StringToStringMap(), 34.50m);

        Assert.Equal(AuthorizationResult.AUTHORIZED, (AuthorizationResult?)payment.AuthResult);
        Assert.Equal(("H42-F", 34.50m), (payment.AuthCode, payment.PaymentAmount));
        // Once a payment is finalized, another finalize answer is refused.
        Assert.Equal(StatusCode.INVALID_STATE, toolkit.Manager.RespondToHostFinalizeTransaction("H42", HostDecisionType.HOST_AUTHORIZED, null, 1m).StatusCode);

        var declined = Toolkit.NewPayment(12.34m);
        declined.IsOnline = true;
        toolkit.Manager.StartPayment(declined);
        toolkit.Manager.RespondToHostAuthorization("H43", HostDecisionType.HOST_AUTHORIZED, new StringToStringMap(), 12.34m);
        // A decline at finalize overrides the earlier authorization, and no AuthCode is kept.
        toolkit.Manager.RespondToHostFinalizeTransaction("H43-R", HostDecisionType.HOST_DECLINED, new StringToStringMap(), 0m);
        Assert.Equal(AuthorizationResult.DECLINED, (AuthorizationResult?)declined.AuthResult);
        Assert.Null(declined.AuthCode);
    }

    [Fact]
    public void DeviceOperationsRaiseTheirEvents()
    {
        var toolkit = new Toolkit();
        var parameters = new StringToStringMap();
        // The CONFIG_ID_KEY parameter comes back in the DeviceManagementEvent and can be read with
        // GetValue.
        parameters.insert(DeviceManagementEvent.CONFIG_ID_KEY, "cfg-9");
        toolkit.Manager.PerformDeviceManagementCommand(new DeviceManagementCommand(DeviceManagementAction.RESET, parameters));
        toolkit.Manager.RequestDeviceVitals();
        var key = new UpdateKeyRequest();
        // The key check value bytes appear in the message as uppercase hex, so 0xAB, 0xCD, 0x01
        // read "ABCD01".
        key.KeyCheckVal(new byte[] { 0xAB, 0xCD, 0x01 });
        Assert.Equal("Session key updated, key check value ABCD01", toolkit.Manager.UpdateKey(key).Message);
        toolkit.Manager.PerformPin(new PinRequest());
        toolkit.Manager.PerformSafUpload();
        var encryption = new EncryptionRequest();
        encryption.TextMessageField("secret");
        encryption.KeySetId("K1");

        // "secret" counts as 6 message bytes, matching its UTF-8 length.
        Assert.Equal("6 message bytes encrypted with key set K1", toolkit.Manager.PerformEncryption(encryption).Message);
        var device = toolkit.Listener.Last<DeviceManagementEvent>();
        Assert.Equal((DeviceManagementAction.RESET, "cfg-9"), (device.ActionType, device.GetValue(DeviceManagementEvent.CONFIG_ID_KEY)));
        Assert.Single(toolkit.Listener.All<DeviceVitalsInformationEvent>());
        Assert.Single(toolkit.Listener.All<PinEvent>());
        var types = toolkit.Listener.All<TransactionEvent>().Select(e => e.Type);
        // Skip(1) drops the earliest TransactionEvent, so exactly the key update and the SAF
        // upload follow it, in that order.
        Assert.Equal(new[] { TransactionEvent.SESSION_KEY_UPDATED, TransactionEvent.SAF_UPLOAD }, types.Skip(1));
    }

    [Fact]
    public void CapabilitiesAndEventResponses()
    {
        var toolkit = new Toolkit();
        var capabilities = new StringToStringMap();
        toolkit.Manager.Capabilities(capabilities);
        // Capabilities fills the map with string values such as "true". A key that is not a
        // capability, such as DEVICE_PORT_KEY, and an unknown name both give false.
        Assert.Equal("true", capabilities.Find(TransactionManager.GRATUITY_ADJUSTMENT_CAPABILITY));
        Assert.True(toolkit.Manager.IsCapable(TransactionManager.DELAYED_CHARGE_CAPABILITY));
        Assert.False(toolkit.Manager.IsCapable(TransactionManager.DEVICE_PORT_KEY));
        Assert.False(toolkit.Manager.IsCapable("TELEPORT_CAPABILITY"));

        var response = toolkit.Listener.Last<CommerceEvent>().GenerateResponse();
        Assert.Equal(StatusCode.SUCCESS, toolkit.Sdk.sendEventResponse(response).StatusCode);
        // The same response is accepted by sdk.sendEventResponse and then refused by the manager's
        // SendEventResponse with INVALID_ARGUMENTS.
        Assert.Equal(StatusCode.INVALID_ARGUMENTS, toolkit.Manager.SendEventResponse(response).StatusCode);
    }

    [Fact]
    public void OperationsNeedASession()
    {
        var toolkit = new Toolkit(session: false);
        // Without a session, both payments and token requests are refused with INVALID_STATE, and
        // no completion event is raised.
        Assert.Equal(StatusCode.INVALID_STATE, toolkit.Manager.StartPayment(Toolkit.NewPayment(1m)).StatusCode);
        Assert.Equal(StatusCode.INVALID_STATE, toolkit.Manager.RequestCardToken().StatusCode);
        Assert.Empty(toolkit.Listener.All<PaymentCompletedEvent>());
    }

    [Fact]
    public void RefundAboveWhatIsLeftIsRefused()
    {
        var toolkit = new Toolkit();
        var payment = toolkit.Pay(10m);
        toolkit.Manager.ProcessRefund(Toolkit.NewPayment(6m, payment.PaymentId));
        // The first refund leaves 10 − 6 = 4. The second asks for 6, is declined with
        // INVALID_AMOUNT, and leaves 4 unchanged.
        toolkit.Manager.ProcessRefund(Toolkit.NewPayment(6m, payment.PaymentId));

        var refused = toolkit.Listener.Last<PaymentCompletedEvent>();
        Assert.Equal(TransactionDeclinedErrors.INVALID_AMOUNT, refused.Status);
        Assert.Equal(4m, payment.AmountAvailableForRefund);
    }

    [Fact]
    public void SecondVoidIsRefused()
    {
        var toolkit = new Toolkit();
        var payment = toolkit.Pay(10m);
        toolkit.Manager.ProcessVoid(payment);
        toolkit.Manager.ProcessVoid(payment);
        Assert.Equal(new[] { StatusCode.SUCCESS, TransactionDeclinedErrors.ALREADY_VOIDED },
            toolkit.Listener.All<PaymentCompletedEvent>().Skip(1).Select(e => e.Status));
    }

    [Fact]
    public void NoListenerOrTornDownIsMissingListener()
    {
        var sdk = new PaymentSdk();
        // With a null listener, later manager calls return MISSING_LISTENER, and TearDown on an
        // initialized SDK leads to the same status.
        sdk.Initialize(null);
        Assert.Equal(StatusCode.MISSING_LISTENER, sdk.TransactionManager.LoginWithCredentials(new LoginCredentials()).StatusCode);
        var torn = new Toolkit();
        torn.Sdk.TearDown();
        Assert.Equal(StatusCode.MISSING_LISTENER, torn.Manager.Logout().StatusCode);
    }
}
