/*
 * Fronts a payment terminal session. Each operation finds the terminal for the native target
 * through Module1.Terminal and turns wrapper arguments into native objects with
 * Module1.ObjectOf(x.Target). It then hands the terminal's answer to Module1.TakeStatus. Card-data
 * requests, user input, host responses, printing, stored-value cards and device management all go
 * through a few terminal calls, told apart by a type or name argument. Capabilities and IsCapable
 * share the TerminalCapabilities list and the terminal's Settings. BasketManager, ReportManager
 * and Transaction wrap native objects reached from the terminal each time they are read.
 */
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class TransactionManager : TransactionManagerBase, ITransactionManager
    {
        /// <summary>
        /// Like every string constant here, it is set by the static constructor to a string equal
        /// to its own name. It is static but not readonly.
        /// </summary>
        public static string DEBUG_DELAY_IN_MS_KEY;

        public static string DEBUG_FAIL_EVENT_TYPES_KEY;

        public static string DEBUG_MODE_KEY;

        public static string DEBUG_MODE_STUB_EVENT_KEY;

        public static string DELAYED_CHARGE_CAPABILITY;

        public static string DEVICE_APPLICATION_CERTIFICATION_CODE_KEY;

        public static string DEVICE_APPLICATION_MANUFACTURER_ID_KEY;

        public static string DEVICE_APPLICATION_NAME_KEY;

        public static string DEVICE_APPLICATION_VERSION_KEY;

        public static string DEVICE_DISCOVERY_TIMEOUT_KEY;

        public static string DEVICE_ENCRYPTION_KEY;

        public static string DEVICE_HOST_AUTHENTICATION_ENABLED;

        public static string DEVICE_HOST_AUTHENTICATION_KEY;

        public static string DEVICE_LISTEN_KEY;

        public static string DEVICE_LOGIN_TIMEOUT_KEY;

        public static string DEVICE_PORT_KEY;

        public static string DEVICE_PROTOCOL_CRS;

        public static string DEVICE_PROTOCOL_EPAS;

        public static string DEVICE_PROTOCOL_IL;

        public static string DEVICE_PROTOCOL_KEY;

        public static string DEVICE_PROTOCOL_LOCAL;

        public static string DEVICE_PROTOCOL_NEXO;

        public static string DEVICE_PROTOCOL_SCI;

        public static string DEVICE_PROTOCOL_SDI;

        public static string DEVICE_SUPPORTED_CP_TRIGGERS_KEY;

        public static string DEVICE_TRAINING_MODE_KEY;

        public static string ENABLED_FALLBACK_VALUE;

        public static string ENABLED_VALUE;

        public static string GRATUITY_ADJUSTMENT_CAPABILITY;

        public static string INPUT_CONFIRMATION_CAPABILITY;

        public static string PASSWORD_AT_POS_CAPABILITY;

        /// <summary>
        /// The four int states run from 1 to 4: closed, open, service connecting, then transaction
        /// processing.
        /// </summary>
        public static int SESSION_CLOSED;

        public static int SESSION_OPEN;

        public static int SESSION_SERVICE_CONNECTING;

        public static string STATIC_PAIRING_PIN;

        public static int TRANSACTION_PROCESSING;

        public static string VHQ_DEVICE_ID_KEY;

        internal unsafe TransactionManager(StdBlock16_70* psdk_value)
            : base(psdk_value)
        {
        }

        internal TransactionManager(TransactionManager windows_value)
            : base(windows_value)
        {
        }

        /// <summary>
        /// Runs before the class is first used, so the capability names are set before
        /// TerminalCapabilities builds its array from them.
        /// </summary>
        static TransactionManager()
        {
            DEBUG_DELAY_IN_MS_KEY = "DEBUG_DELAY_IN_MS_KEY";
            DEBUG_FAIL_EVENT_TYPES_KEY = "DEBUG_FAIL_EVENT_TYPES_KEY";
            DEBUG_MODE_KEY = "DEBUG_MODE_KEY";
            DEBUG_MODE_STUB_EVENT_KEY = "DEBUG_MODE_STUB_EVENT_KEY";
            DELAYED_CHARGE_CAPABILITY = "DELAYED_CHARGE_CAPABILITY";
            DEVICE_APPLICATION_CERTIFICATION_CODE_KEY = "DEVICE_APPLICATION_CERTIFICATION_CODE_KEY";
            DEVICE_APPLICATION_MANUFACTURER_ID_KEY = "DEVICE_APPLICATION_MANUFACTURER_ID_KEY";
            DEVICE_APPLICATION_NAME_KEY = "DEVICE_APPLICATION_NAME_KEY";
            DEVICE_APPLICATION_VERSION_KEY = "DEVICE_APPLICATION_VERSION_KEY";
            DEVICE_DISCOVERY_TIMEOUT_KEY = "DEVICE_DISCOVERY_TIMEOUT_KEY";
            DEVICE_ENCRYPTION_KEY = "DEVICE_ENCRYPTION_KEY";
            DEVICE_HOST_AUTHENTICATION_ENABLED = "DEVICE_HOST_AUTHENTICATION_ENABLED";
            DEVICE_HOST_AUTHENTICATION_KEY = "DEVICE_HOST_AUTHENTICATION_KEY";
            DEVICE_LISTEN_KEY = "DEVICE_LISTEN_KEY";
            DEVICE_LOGIN_TIMEOUT_KEY = "DEVICE_LOGIN_TIMEOUT_KEY";
            DEVICE_PORT_KEY = "DEVICE_PORT_KEY";
            DEVICE_PROTOCOL_CRS = "DEVICE_PROTOCOL_CRS";
            DEVICE_PROTOCOL_EPAS = "DEVICE_PROTOCOL_EPAS";
            DEVICE_PROTOCOL_IL = "DEVICE_PROTOCOL_IL";
            DEVICE_PROTOCOL_KEY = "DEVICE_PROTOCOL_KEY";
            DEVICE_PROTOCOL_LOCAL = "DEVICE_PROTOCOL_LOCAL";
            DEVICE_PROTOCOL_NEXO = "DEVICE_PROTOCOL_NEXO";
            DEVICE_PROTOCOL_SCI = "DEVICE_PROTOCOL_SCI";
            DEVICE_PROTOCOL_SDI = "DEVICE_PROTOCOL_SDI";
            DEVICE_SUPPORTED_CP_TRIGGERS_KEY = "DEVICE_SUPPORTED_CP_TRIGGERS_KEY";
            DEVICE_TRAINING_MODE_KEY = "DEVICE_TRAINING_MODE_KEY";
            ENABLED_FALLBACK_VALUE = "ENABLED_FALLBACK_VALUE";
            ENABLED_VALUE = "ENABLED_VALUE";
            GRATUITY_ADJUSTMENT_CAPABILITY = "GRATUITY_ADJUSTMENT_CAPABILITY";
            INPUT_CONFIRMATION_CAPABILITY = "INPUT_CONFIRMATION_CAPABILITY";
            PASSWORD_AT_POS_CAPABILITY = "PASSWORD_AT_POS_CAPABILITY";
            SESSION_CLOSED = 1;
            SESSION_OPEN = 2;
            SESSION_SERVICE_CONNECTING = 3;
            STATIC_PAIRING_PIN = "STATIC_PAIRING_PIN";
            TRANSACTION_PROCESSING = 4;
            VHQ_DEVICE_ID_KEY = "VHQ_DEVICE_ID_KEY";
        }

        // Each operation hands its native arguments to the native SDK's terminal and wraps the
        // Status it answers; the terminal raises the operation's events before it returns.

        private unsafe NativeSdk.TerminalStandIn Terminal => Module1.Terminal(Target);

        /// <summary>
        /// Aborts with a null message.
        /// </summary>
        public unsafe Status Abort() => Module1.TakeStatus(Terminal.Abort(null));

        public Status Abort2(DisplayOutput message) => Module1.TakeStatus(Terminal.Abort("Aborted with a message"));

        /// <summary>
        /// payment must be non-null, because payment.Target is read directly. The same holds for
        /// every operation here that calls ObjectOf on an argument's Target.
        /// </summary>
        public unsafe Status ActivateStoredValueCard(Payment payment) =>
            Module1.TakeStatus(Terminal.ActivateStoredValueCard(Module1.ObjectOf(payment.Target)));

        /// <summary>
        /// The capabilities the terminal offers.
        /// </summary>
        private static string[] TerminalCapabilities =>
            new[] { DELAYED_CHARGE_CAPABILITY, GRATUITY_ADJUSTMENT_CAPABILITY, INPUT_CONFIRMATION_CAPABILITY, PASSWORD_AT_POS_CAPABILITY };

        /// <summary>
        /// Fills config with the terminal's capabilities, each mapped to "true" when it has it.
        /// </summary>
        public void Capabilities(StringToStringMap config)
        {
            // Each iteration goes through IsCapable and so looks up the terminal again. For
            // example, if Settings holds "false" under PASSWORD_AT_POS_CAPABILITY, config gets
            // that name mapped to "false" and the other three mapped to "true".
            foreach (var capability in TerminalCapabilities)
                config.insert(capability, IsCapable(capability) ? "true" : "false");
        }

        public unsafe Status DeactivateStoredValueCard(Payment payment) =>
            Module1.TakeStatus(Terminal.DeactivateStoredValueCard(Module1.ObjectOf(payment.Target)));

        public void DebugMode(int mode)
        {
            // Writes mode straight to the terminal; nothing here checks its range.
            Terminal.DebugMode = mode;
        }

        public void EnableReader(ReaderParameters parameters)
        {
            // Requests card data with the reader parameters' message, presentation methods and AID
            // list; no Status comes back to the caller.
            Terminal.RequestCardData(CardInformationReceivedEvent.TYPE_CARD_DATA, parameters.Message, parameters.PresentationMethodNames, parameters.AidList);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool EndSession() => Terminal.EndSession();

        public unsafe Status GetStoredValueCardBalance(StoredValueCardInformation cardInformation) =>
            Module1.TakeStatus(Terminal.GetStoredValueCardBalance(Module1.ObjectOf(cardInformation.Target)));

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasCollectedCardData() => Terminal.CollectedCardData;

        /// <summary>
        /// The terminal has each of its capabilities that the settings don't turn off ("false" under its name).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsCapable(string capability) =>
            capability != null && System.Array.IndexOf(TerminalCapabilities, capability) >= 0 &&
            !(Terminal.Settings.TryGetValue(capability, out var value) && value == "false");

        public unsafe Status LoadStoredValueCard(Payment payment) =>
            Module1.TakeStatus(Terminal.LoadStoredValueCard(Module1.ObjectOf(payment.Target)));

        /// <summary>
        /// The credentials' native object is what the terminal logs in with.
        /// </summary>
        public unsafe Status LoginWithCredentials(LoginCredentials credentials) =>
            Module1.TakeStatus(Terminal.Login(Module1.ObjectOf(credentials.Target)));

        /// <summary>
        /// Returns the terminal's logout answer wrapped as a Status.
        /// </summary>
        public Status Logout() => Module1.TakeStatus(Terminal.Logout());

        /// <summary>
        /// The action's enum name serves as its description.
        /// </summary>
        public Status PerformDeviceManagement(DeviceManagementAction deviceManagementAction) =>
            Module1.TakeStatus(Terminal.DeviceManagement(deviceManagementAction, deviceManagementAction.ToString()));

        /// <summary>
        /// The description is Params.Size() followed by " parameters", so a Size of 3 gives "3
        /// parameters", and the dictionary is passed along. Without Params the text is "No
        /// parameters" and the dictionary is null.
        /// </summary>
        public Status PerformDeviceManagementCommand(DeviceManagementCommand deviceManagementCommand) =>
            Module1.TakeStatus(Terminal.DeviceManagement(deviceManagementCommand.DeviceManagementAction,
                deviceManagementCommand.Params == null ? "No parameters" : deviceManagementCommand.Params.Size() + " parameters",
                deviceManagementCommand.Params?.get_dict()));

        /// <summary>
        /// The terminal receives the fields that the EncryptionRequest setters stored on its
        /// target.
        /// </summary>
        public unsafe Status PerformEncryption(EncryptionRequest encryptionToPerform) =>
            Module1.TakeStatus(Terminal.PerformEncryption(Module1.ObjectOf(encryptionToPerform.Target)));

        /// <summary>
        /// pinRequest must be non-null for the same reason as payment.
        /// </summary>
        public unsafe Status PerformPin(PinRequest pinRequest) =>
            Module1.TakeStatus(Terminal.PerformPin(Module1.ObjectOf(pinRequest.Target)));

        /// <summary>
        /// Answers with a SAF_UPLOAD transaction event carrying the text "SAF uploaded".
        /// </summary>
        public Status PerformSafUpload() =>
            Module1.TakeStatus(Terminal.TransactionEventOf(TransactionEvent.SAF_UPLOAD, "SAF uploaded"));

        /// <summary>
        /// The content type's enum name is passed as the description.
        /// </summary>
        public Status PresentCustomerContent(string content, ContentType contentType, int minimumDisplayTime) =>
            Module1.TakeStatus(Terminal.PresentContent(content, contentType.ToString()));

        /// <summary>
        /// Joins the content type and display type names with a single space.
        /// </summary>
        public Status PresentCustomerContent2(string content, ContentType contentType, int minimumDisplayTime, DisplayType displayType) =>
            Module1.TakeStatus(Terminal.PresentContent(content, contentType + " " + displayType));

        /// <summary>
        /// Goes through the same terminal input call as RequestUserInput, but under "USER_OPTIONS"
        /// with MENU_OPTIONS, the button labels and no default value.
        /// </summary>
        public Status PresentUserOptions(string header, string[] buttonLabels) =>
            Module1.TakeStatus(Terminal.RequestInput("USER_OPTIONS", header, null, InputType.MENU_OPTIONS, buttonLabels, null));

        /// <summary>
        /// The cast unboxes receiptType, so it throws unless the argument is a ReceiptType. The
        /// delivery method and address are joined by a space, and a null address leaves a trailing
        /// space.
        /// </summary>
        public Status Print(string document, ContentType contentType, System.Enum receiptType, System.Enum receiptDeliveryMethod, string deliveryAddress) =>
            Module1.TakeStatus(Terminal.Print(TransactionEvent.RECEIPT_PRINTED, document, contentType, (ReceiptType)receiptType, receiptDeliveryMethod + " " + deliveryAddress));

        /// <summary>
        /// The original payment's native object identifies what is refunded.
        /// </summary>
        public unsafe Status ProcessRefund(Payment payment) =>
            Module1.TakeStatus(Terminal.ProcessRefund(Module1.ObjectOf(payment.Target)));

        public unsafe Status ProcessVoid(Payment payment) =>
            Module1.TakeStatus(Terminal.ProcessVoid(Module1.ObjectOf(payment.Target)));

        /// <summary>
        /// Builds the delivery text the same way as Print: method name, a space, then the address.
        /// </summary>
        public unsafe Status ReprintReceipt(Payment payment, ReceiptType receiptType, DeliveryMethod receiptDeliveryMethod, string deliveryAddress) =>
            Module1.TakeStatus(Terminal.ReprintReceipt(Module1.ObjectOf(payment.Target), receiptType, receiptDeliveryMethod + " " + deliveryAddress));

        /// <summary>
        /// Passes no AID list; RequestCardDataWithAids is the same call with one.
        /// </summary>
        public Status RequestCardData(string message, PresentationMethod[] presentationMethodNames) =>
            Module1.TakeStatus(Terminal.RequestCardData(CardInformationReceivedEvent.TYPE_CARD_DATA, message, presentationMethodNames, null));

        /// <summary>
        /// The amount is formatted with the invariant culture, so the prompt doesn't depend on the
        /// machine's locale.
        /// </summary>
        public unsafe Status RequestCardData2(CardAcquisitionRequest cardAcquisitionRequest) =>
            Module1.TakeStatus(Terminal.RequestCardData(CardInformationReceivedEvent.TYPE_CARD_DATA,
                "Present card for " + cardAcquisitionRequest.TotalAmount.ToString(System.Globalization.CultureInfo.InvariantCulture), null, null));

        public Status RequestCardDataWithAids(string message, PresentationMethod[] presentationMethodNames, string[] aidList) =>
            Module1.TakeStatus(Terminal.RequestCardData(CardInformationReceivedEvent.TYPE_CARD_DATA, message, presentationMethodNames, aidList));

        /// <summary>
        /// Uses the token-query type with no message, presentation methods or AIDs.
        /// </summary>
        public Status RequestCardToken() =>
            Module1.TakeStatus(Terminal.RequestCardData(CardInformationReceivedEvent.TYPE_TOKEN_QUERY, null, null, null));

        public Status RequestDeviceVitals() => Module1.TakeStatus(Terminal.RequestDeviceVitals());

        /// <summary>
        /// Passed under "USER_INPUT" with the requested input type and default value, and no button
        /// labels.
        /// </summary>
        public Status RequestUserInput(InputType inputType, string message, string defaultValue) =>
            Module1.TakeStatus(Terminal.RequestInput("USER_INPUT", message, defaultValue, inputType, null, null));

        /// <summary>
        /// The cast yields a nullable InputType. The params object itself is also passed, so the
        /// terminal can read its other fields.
        /// </summary>
        public unsafe Status RequestUserInput2(RequestParameters @params) =>
            Module1.TakeStatus(Terminal.RequestInput("USER_INPUT", @params.Content, @params.DefaultValue, (InputType?)@params.InputType,
                null, Module1.ObjectOf(@params.Target)));

        /// <summary>
        /// Authorization and finalization differ only in the HostResponseType sent.
        /// </summary>
        public Status RespondToHostAuthorization(string authorizationCode, HostDecisionType hostDecision, StringToStringMap emvTags, decimal authAmount) =>
            Module1.TakeStatus(Terminal.RespondToHost(HostResponseType.HOST_AUTHORIZATION, authorizationCode, hostDecision, authAmount));

        public Status RespondToHostFinalizeTransaction(string authorizationCode, HostDecisionType hostDecision, StringToStringMap emvTags, decimal authAmount) =>
            Module1.TakeStatus(Terminal.RespondToHost(HostResponseType.HOST_FINALIZE, authorizationCode, hostDecision, authAmount));

        public unsafe Status SendEventResponse(CommerceResponse response) =>
            Module1.TakeStatus(Terminal.SendEventResponse(Module1.ObjectOf(response.Target)));

        /// <summary>
        /// Takes the response type from hostResponse, so one method covers both kinds of host
        /// response.
        /// </summary>
        public Status SendHostResponse(HostResponse hostResponse) =>
            Module1.TakeStatus(Terminal.RespondToHost(hostResponse.Type, hostResponse.AuthorizationCode, hostResponse.HostDecision, hostResponse.AuthAmount));

        /// <summary>
        /// The response object must be non-null, since its Target is read.
        /// </summary>
        public unsafe Status SendInputResponse(UserInputEventResponse user_input_event_response) =>
            Module1.TakeStatus(Terminal.SendInputResponse(Module1.ObjectOf(user_input_event_response.Target)));

        /// <summary>
        /// The terminal raises the payment's events before this returns.
        /// </summary>
        public unsafe Status StartPayment(Payment payment) =>
            Module1.TakeStatus(Terminal.StartPayment(Module1.ObjectOf(payment.Target)));

        public Status StartPaymentWithDisplay(Payment payment, DisplayOutput display) => StartPayment(payment);

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool StartSession(Transaction transaction) =>
            Terminal.StartSession(transaction == null ? null : Module1.ObjectOf(transaction.Target));

        public unsafe Status UnloadStoredValueCard(Payment payment) =>
            Module1.TakeStatus(Terminal.UnloadStoredValueCard(Module1.ObjectOf(payment.Target)));

        /// <summary>
        /// Passes the native block whose fields the UpdateKeyRequest setters filled.
        /// </summary>
        public unsafe Status UpdateKey(UpdateKeyRequest request) =>
            Module1.TakeStatus(Terminal.UpdateKey(Module1.ObjectOf(request.Target)));

        public unsafe BasketManager BasketManager
        {
            get
            {
                // Each read wraps the terminal's basket manager through Module1.WrapObject, with
                // Module1.WrapBasketManager passed as a function pointer.
                return Module1.WrapObject<StdBlock16_03, FenleZo.BasketManager>(Terminal, &Module1.WrapBasketManager);
            }
        }

        public unsafe ReportManager ReportManager
        {
            get
            {
                // Wrapped on each read in the same way, with Module1.WrapReportManager.
                return Module1.WrapObject<StdBlock16_57, FenleZo.ReportManager>(Terminal, &Module1.WrapReportManager);
            }
        }

        /// <summary>
        /// Read from the terminal on every access, never cached.
        /// </summary>
        public TransactionManagerState State => Terminal.State;

        public unsafe Transaction Transaction
        {
            get
            {
                // Wraps the terminal's current transaction on each read.
                return Module1.WrapObject<StdBlock16_67, FenleZo.Transaction>(Terminal.Transaction, &Module1.WrapTransaction);
            }
        }
    }
}
