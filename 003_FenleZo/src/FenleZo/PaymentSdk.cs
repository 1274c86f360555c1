/*
 * Declares the managed types for interop with a native payment SDK: delegate signatures whose
 * parameters are raw pointers into native SDK structures, fixed-size structs that hold native
 * adapter objects, COM-visible enums for terminal, card and host-response codes, and COM-visible
 * interfaces for events, baskets, amounts and card data. Listener contracts come in pairs:
 * ICommerceListener2 and IAccessibilityListener are early-bound, while their *Events twins are
 * IDispatch event interfaces whose Shim-prefixed methods carry fixed dispatch IDs. Enum values and
 * dispatch IDs cross the COM boundary as plain integers, so renumbering or reordering them changes
 * what existing clients receive.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo {
  /// <summary>
  /// Callback shapes that pair by name with the HandleReconciliationEvent through
  /// HandleUserInputEvent methods of ICommerceListener2. Each receives a raw pointer to a NativeSdk
  /// block, which the garbage collector neither tracks nor pins. If an instance is handed to native
  /// code as a function pointer, it must stay referenced from managed code for as long as native
  /// code may call it, because the collector cannot see the native reference.
  /// </summary>
  internal unsafe delegate void CommerceListener2AdapterHandleReconciliationEventDelegate(NativeSdk.StdBlock16_54* @event);
  internal unsafe delegate void CommerceListener2AdapterHandleReconciliationsListEventDelegate(NativeSdk.StdBlock16_56* @event);
  internal unsafe delegate void CommerceListener2AdapterHandleScannerDataEventDelegate(NativeSdk.StdBlock16_61* @event);
  internal unsafe delegate void CommerceListener2AdapterHandleScannerStateEventDelegate(NativeSdk.StdBlock16_63* @event);
  internal unsafe delegate void CommerceListener2AdapterHandleStatusDelegate(NativeSdk.StdBlock16_64* status);
  internal unsafe delegate void CommerceListener2AdapterHandleStoredValueCardEventDelegate(NativeSdk.StdBlock16_65* @event);
  /// <summary>
  /// Unlike its neighbours, this one takes NativeSdk.StdBlock16_11, and the matching listener
  /// method is typed with ConfigurationRequestEvent rather than a TerminalConfigRequest type.
  /// </summary>
  internal unsafe delegate void CommerceListener2AdapterHandleTerminalConfigRequestEventDelegate(NativeSdk.StdBlock16_11* @event);
  internal unsafe delegate void CommerceListener2AdapterHandleTransactionEventDelegate(NativeSdk.StdBlock16_68* @event);
  internal unsafe delegate void CommerceListener2AdapterHandleTransactionQueryEventDelegate(NativeSdk.StdBlock16_72* @event);
  internal unsafe delegate void CommerceListener2AdapterHandleUserInputEventDelegate(NativeSdk.StdBlock16_74* @event);

  /// <summary>
  /// Size=48 makes the struct occupy 48 bytes, though only one 8-byte field is declared. The rest
  /// is padding sized to the native object, and NativeCppClass marks the type as an unmanaged C++
  /// class. Treat instances as opaque storage: copying or resizing the struct changes the bytes
  /// native code sees.
  /// </summary>
  [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Size=48)]
  [NativeCppClass]
  internal struct ConnectionInterfaceAdapter {
    /// <summary>
    /// The only declared member. Its value says nothing about the native object's contents.
    /// </summary>
    private long storage;
  }

  /// <summary>
  /// Delegate signatures for the connection adapter. The int-returning ones and CurrentStatus take
  /// no arguments, so they only query state, while ConnectionCallback and Write pass a native
  /// pointer inward.
  /// </summary>
  internal unsafe delegate void ConnectionInterfaceAdapterConnectionCallbackDelegate(NativeSdk.StdBlock16_12* connectionCallback);
  internal delegate int ConnectionInterfaceAdapterConnectionIdDelegate();
  /// <summary>
  /// The return type is qualified with the lowercase fenlezo namespace. C# names are
  /// case-sensitive, so this is a different type from the ConnectionStatus enum declared in FenleZo
  /// below.
  /// </summary>
  internal delegate fenlezo.ConnectionStatus ConnectionInterfaceAdapterCurrentStatusDelegate();
  internal delegate int ConnectionInterfaceAdapterFinishedDelegate();
  /// <summary>
  /// The bytes arrive as a pointer to a NativeSdk.NativeHandle14, not as a managed array, so
  /// reading them needs unsafe code.
  /// </summary>
  internal unsafe delegate void ConnectionInterfaceAdapterWriteDelegate(NativeSdk.NativeHandle14* bytes);

  /// <summary>
  /// Values run 0 through 6 with no gaps. default(ConnectionStatus) is UNAVAILABLE, so a
  /// zero-initialised field reads as unavailable, not as an error.
  /// </summary>
  [ComVisible(true)]
  public enum ConnectionStatus {
    UNAVAILABLE = 0,
    AVAILABLE = 1,
    DISCONNECTED = 2,
    CONNECTING = 3,
    CONNECTED = 4,
    DISCONNECTING = 5,
    UNKNOWN_ERROR = 6,
  }

  /// <summary>
  /// How content is to be interpreted. HTML is 0 and therefore the default when nothing is
  /// assigned.
  /// </summary>
  [ComVisible(true)]
  public enum ContentType {
    HTML = 0,
    TEXT = 1,
    PREDEFINED = 2,
  }

  /// <summary>
  /// Result codes for a card verification value check. Zero is CVV2_UNKNOWN, so an unassigned value
  /// reads as unknown rather than as a match.
  /// </summary>
  [ComVisible(true)]
  public enum Cvv2Result {
    CVV2_UNKNOWN = 0,
    CVV2_MATCH = 1,
    CVV2_NO_MATCH = 2,
    CVV2_NOT_CHECKED = 3,
    CVV2_NOT_PROVIDED_BUT_REQUIRED = 4,
    CVV2_ISSUER_NOT_CERTIFIED = 5,
    CVV2_NOT_PROVIDED = 6,
    CVV2_INVALID_LENGTH = 7,
    CVV2_NOT_PRESENT = 8,
    CVV2_VALIDATION_UNAVAILABLE = 9,
    CVV2_NOT_PROCESSED = 10,
    CVV2_NO_RESPONSE = 11,
  }

  /// <summary>
  /// default(DeliveryMethod) is PRINT (0), not NONE (3). A field that was never set therefore
  /// requests printing, and code that wants no delivery must assign NONE explicitly.
  /// </summary>
  [ComVisible(true)]
  public enum DeliveryMethod {
    PRINT = 0,
    EMAIL = 1,
    SMS = 2,
    NONE = 3,
  }

  /// <summary>
  /// UNKNOWN sits in the middle at 5, not at 0. default(DeviceManagementAction) is REBOOT, so a
  /// zero-initialised action must not be sent without checking that it was assigned.
  /// </summary>
  [ComVisible(true)]
  public enum DeviceManagementAction {
    REBOOT = 0,
    RESET = 1,
    SHUTDOWN = 2,
    TEST_HOST_CONNECTION = 3,
    TMS_MANUAL_HEARTBEAT = 4,
    UNKNOWN = 5,
    VCL_ADVANCE_DDK = 6,
    VCL_REGISTRATION = 7,
    VCL_BIN_UPDATE = 8,
    VCL_RETRIEVE_VSP_CONFIG = 9,
    VCL_RETRIEVE_ENCRYPTED_MESSAGE = 10,
    VF_CHANGE_PASSWORD = 11,
    VF_RESET_PASSWORD = 12,
  }

  [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Size=40)]
  [NativeCppClass]
  internal struct DeviceScanListenerInterfaceAdapter {
    private long storage;
  }

  internal unsafe delegate void DeviceScanListenerInterfaceAdapterDeviceFoundDelegate(NativeSdk.ChainNative* identifier, fenlezo.PsdkDeviceInformation* device_information);
  internal unsafe delegate void DeviceScanListenerInterfaceAdapterDeviceLostDelegate(NativeSdk.ChainNative* identifier);
  internal unsafe delegate void DeviceScanListenerInterfaceAdapterScanEndedDelegate(int status_code, NativeSdk.ChainNative* message);
  internal delegate void DeviceScanListenerInterfaceAdapterScanStartedDelegate();

  /// <summary>
  /// Four display categories numbered 0 to 3. DISPSTATUS is the default.
  /// </summary>
  [ComVisible(true)]
  public enum DisplayType {
    DISPSTATUS = 0,
    DISPINFO = 1,
    DISPERROR = 2,
    DISPACTION = 3,
  }

  /// <summary>
  /// Operation kinds numbered 0 to 7. PAYMENT is 0, so it is what an unassigned value means.
  /// </summary>
  [ComVisible(true)]
  public enum EarlyCaptureOperationType {
    PAYMENT = 0,
    REFUND = 1,
    PRE_AUTHORIZATION = 2,
    TOKEN = 3,
    ACTIVATE = 4,
    ADD_VALUE = 5,
    BALANCE = 6,
    GIFT_CLOSE = 7,
  }

  /// <summary>
  /// UNKNOWN (2) and INVALID (3) are separate codes after the two benefit kinds, and the zero
  /// default is FOOD_BENEFITS.
  /// </summary>
  [ComVisible(true)]
  public enum EbtType {
    FOOD_BENEFITS = 0,
    CASH_BENEFITS = 1,
    UNKNOWN = 2,
    INVALID = 3,
  }

  /// <summary>
  /// Apart from NONE, each value is a distinct power of two, so options combine with bitwise OR and
  /// are tested with AND. For example, TRUNCATE_PAN | PAN_ASCII is 4 + 256 = 260, and (260 &amp;
  /// PAN_ASCII) != 0 detects the second option. The enum has no [Flags] attribute, so ToString of a
  /// combined value prints the number.
  /// </summary>
  [ComVisible(true)]
  public enum EncryptionOptions {
    NONE = 0,
    DATA_PADDING_00 = 1,
    DATA_PADDING_FF = 2,
    TRUNCATE_PAN = 4,
    ADD_EMPTY_TAGS = 8,
    TRUNCATE = 16,
    VALUE_ONLY = 32,
    TRACK2_EMV = 64,
    CVV_ASCII = 128,
    PAN_ASCII = 256,
    TRACK2_ASCII = 512,
    EXPIRY_ASCII = 1024,
    TRACK2_ASCII_MSR = 2048,
    TRACK1_EMV = 4096,
  }

  /// <summary>
  /// Selects what is encrypted. MESSAGE_ENCRYPTION is 0 and so the default.
  /// </summary>
  [ComVisible(true)]
  public enum EncryptionType {
    MESSAGE_ENCRYPTION = 0,
    DATA_ENCRYPTION = 1,
    PIN_ENCRYPTION = 2,
  }

  /// <summary>
  /// Each code names a source entry method and the method fallen back to. ICC_TO_MAG_STRIPE is 0.
  /// </summary>
  [ComVisible(true)]
  public enum FallbackCode {
    ICC_TO_MAG_STRIPE = 0,
    ICC_CONTACTLESS_TO_MAG_STRIPE = 1,
    ICC_CONTACTLESS_TO_MANUAL = 2,
    ICC_TO_MANUAL = 3,
    MAG_STRIPE_TO_MANUAL = 4,
    MAG_STRIPE_TO_ICC = 5,
  }

  /// <summary>
  /// UNSPECIFIED is 0, so an unassigned reason reads as unspecified.
  /// </summary>
  [ComVisible(true)]
  public enum FallbackReason {
    UNSPECIFIED = 0,
    CHIP_CANNOT_BE_READ = 1,
    CHIP_EMPTY_CANDIDATE_LIST = 2,
  }

  /// <summary>
  /// default(HostDecisionType) is HOST_AUTHORIZED, not HOST_UNKNOWN (7). A zero-initialised value
  /// therefore cannot stand for "no decision yet"; set it explicitly before reading it. Offline and
  /// online outcomes are separate codes, for example HOST_DECLINED 2 and HOST_DECLINED_OFFLINE 3.
  /// </summary>
  [ComVisible(true)]
  public enum HostDecisionType {
    HOST_AUTHORIZED = 0,
    HOST_AUTHORIZED_OFFLINE = 1,
    HOST_DECLINED = 2,
    HOST_DECLINED_OFFLINE = 3,
    HOST_FAILED_TO_CONNECT = 4,
    HOST_MESSAGE_ERROR = 5,
    HOST_REFERRAL = 6,
    HOST_UNKNOWN = 7,
    HOST_RETRY_PIN = 8,
    HOST_REQUEST_PIN = 9,
    HOST_REQUIRE_PIN = 10,
    HOST_VOICE_AUTH = 11,
    HOST_MANUAL_REMOVE = 12,
    HOST_RETRY_USE_CHIP = 13,
    HOST_REQUIRE_FORCED_CTLS_CVM = 14,
  }

  /// <summary>
  /// Two response kinds: authorization (0) and finalize (1).
  /// </summary>
  [ComVisible(true)]
  public enum HostResponseType {
    HOST_AUTHORIZATION = 0,
    HOST_FINALIZE = 1,
  }

  /// <summary>
  /// Early-bound listener contract with a single callback taking the accessibility mode status.
  /// </summary>
  [ComVisible(true)]
  public interface IAccessibilityListener {
    void HandleEvent(AccessibilityModeStatus mode);
  }

  /// <summary>
  /// IDispatch event interface mirroring IAccessibilityListener. Late-bound COM clients resolve the
  /// method by its DispId, so the number must stay fixed.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComVisible(true)]
  public interface IAccessibilityListenerEvents {
    [DispId(1)]
    void ShimHandleEvent(AccessibilityModeStatus mode);
  }

  /// <summary>
  /// Every bool returned here is marshaled as UnmanagedType.U1, a single byte, instead of the
  /// four-byte Win32 BOOL used by default.
  /// </summary>
  [ComVisible(true)]
  public interface IAccessibilityManager {
    [return: MarshalAs(UnmanagedType.U1)]
    bool DisableVoice();
    [return: MarshalAs(UnmanagedType.U1)]
    bool EnableAccessibilityMode();
    [return: MarshalAs(UnmanagedType.U1)]
    bool EnableAssistanceMode();
    [return: MarshalAs(UnmanagedType.U1)]
    bool EnableColorSelectionMode();
    [return: MarshalAs(UnmanagedType.U1)]
    bool EnableVoice();
    /// <summary>
    /// Takes the AccessibilityListener type rather than the IAccessibilityListener interface, so
    /// any listener passed in must be of that type.
    /// </summary>
    void Listener(AccessibilityListener listener);
    [return: MarshalAs(UnmanagedType.U1)]
    bool RetrieveMode();
    [return: MarshalAs(UnmanagedType.U1)]
    bool ReturnToStandardMode();
    [return: MarshalAs(UnmanagedType.U1)]
    bool StartDoubleTapTraining();
    [return: MarshalAs(UnmanagedType.U1)]
    bool StartEdgesTraining();
    [return: MarshalAs(UnmanagedType.U1)]
    bool StartEnterPinTraining();
    [return: MarshalAs(UnmanagedType.U1)]
    bool StartExplorationTraining();
    [return: MarshalAs(UnmanagedType.U1)]
    bool StartNavigationTraining();
    [return: MarshalAs(UnmanagedType.U1)]
    bool StartShortTraining();
    [return: MarshalAs(UnmanagedType.U1)]
    bool StartSubmitDigitTraining();
  }

  /// <summary>
  /// Read-only view of an accessibility state. Each bool getter returns its value as one byte
  /// across COM.
  /// </summary>
  [ComVisible(true)]
  public interface IAccessibilityModeStatus {
    [return: MarshalAs(UnmanagedType.U1)]
    bool WasColorSelected();
    int Code { get; }
    bool IsAccessibilityModeActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsAccessibilityModeAllowed { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsAssistanceModeActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsAssistanceModeAllowed { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsColorSelectionActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsDoubleTapTrainingActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsEdgesTrainingActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsEnterPinTrainingActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsExplorationTrainingActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsNavigationTrainingActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsNotificationMessage { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsResponseMessage { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsShortTrainingActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsSubmitDigitTrainingActive { [return: MarshalAs(UnmanagedType.U1)] get; }
    bool IsVoiceActivationEnabled { [return: MarshalAs(UnmanagedType.U1)] get; }
    string Message { get; }
    string SelectedColor { get; }
  }

  /// <summary>
  /// Event carrying amount adjustments. GenerateAmountAdjustedEventResponse produces the object
  /// through which a listener replies with its changes.
  /// </summary>
  [ComVisible(true)]
  public interface IAmountAdjustedEvent {
    AmountAdjustedEventResponse GenerateAmountAdjustedEventResponse();
    AmountAdjustment[] Adjustments { get; }
    string EventId { get; }
    string InvoiceId { get; }
    bool IsPaymentAdjustedEvent { [return: MarshalAs(UnmanagedType.U1)] get; }
    string Message { get; }
    Payment Payment { get; }
    string SessionId { get; }
    int Status { get; }
    StatusInformation StatusInformation { get; }
    Transaction Transaction { get; }
    string Type { get; }
  }

  /// <summary>
  /// Reply object for an amount-adjusted event. It exposes setters only as methods, while
  /// InvoiceId, Payment and Transaction can only be read.
  /// </summary>
  [ComVisible(true)]
  public interface IAmountAdjustedEventResponse {
    void Adjustments(AmountAdjustment[] adjustments);
    void ApplyAdjustments(AmountAdjustment[] adjustments);
    void UpdatePayment(Payment payment);
    void UpdateTransaction(Transaction transaction);
    string InvoiceId { get; }
    Payment Payment { get; }
    Transaction Transaction { get; }
  }

  /// <summary>
  /// An adjustment holds both a percentage and a fixed value. ShouldUsePercentageForAdjustment is
  /// read-only and reports which of the two applies.
  /// </summary>
  [ComVisible(true)]
  public interface IAmountAdjustment {
    decimal AdjustmentPercentage { get; set; }
    decimal AdjustmentValue { get; set; }
    string Description { get; set; }
    bool ShouldUsePercentageForAdjustment { [return: MarshalAs(UnmanagedType.U1)] get; }
  }

  /// <summary>
  /// Running totals of a sale. AddAmounts, SetWithAmounts and SubtractAmounts share one positional
  /// parameter order: subtotal, tax, gratuity, fees, cashback, donation, total. Swapping arguments
  /// at a call site compiles but changes the meaning.
  /// </summary>
  [ComVisible(true)]
  public interface IAmountTotals {
    void AddAmounts(decimal subtotal, decimal tax, decimal gratuity, decimal fees, decimal cashback, decimal donation, decimal total);
    void AddTaxWithCode(string taxCode, decimal taxAmount);
    void SetTaxPercentageForCode(string taxCode, decimal taxPercentage);
    void SetWithAmounts(decimal subtotal, decimal tax, decimal gratuity, decimal fees, decimal cashback, decimal donation, decimal total);
    void SubtractAmounts(decimal subtotal, decimal tax, decimal gratuity, decimal fees, decimal cashback, decimal donation, decimal total);
    void TaxPercentage(decimal taxPercentage);
    decimal Cashback { get; set; }
    decimal Donation { get; set; }
    decimal Fees { get; set; }
    decimal Gratuity { get; set; }
    /// <summary>
    /// Read-only flag reporting whether the totals hold values. It has no setter, so it cannot be
    /// assigned directly.
    /// </summary>
    bool IsUnset { [return: MarshalAs(UnmanagedType.U1)] get; }
    /// <summary>
    /// Read-only, unlike the other amount properties.
    /// </summary>
    decimal PosTotalAdjustment { get; }
    decimal Subtotal { get; set; }
    decimal Tax { get; set; }
    /// <summary>
    /// Per-code tax amounts kept alongside the single Tax amount. AddTaxWithCode and
    /// SetTaxPercentageForCode take the code as a string key.
    /// </summary>
    StringToDecimalMap TaxesWithCodes { get; set; }
    decimal Total { get; set; }
  }

  /// <summary>
  /// Basket contents as arrays of donations, merchandise and offers, with Clear to empty them.
  /// </summary>
  [ComVisible(true)]
  public interface IBasket {
    void Clear();
    Donation[] Donations { get; set; }
    string InvoiceId { get; set; }
    string LoyaltyId { get; set; }
    Merchandise[] Merchandise { get; set; }
    Offer[] Offers { get; set; }
  }

  /// <summary>
  /// Event reporting basket changes against OriginalBasket. GenerateBasketAdjustedEventResponse
  /// creates the reply object.
  /// </summary>
  [ComVisible(true)]
  public interface IBasketAdjustedEvent {
    BasketAdjustedEventResponse GenerateBasketAdjustedEventResponse();
    BasketAdjustment Adjustments { get; }
    string EventId { get; }
    string InvoiceId { get; }
    string Message { get; }
    Basket OriginalBasket { get; }
    string SessionId { get; }
    int Status { get; }
    StatusInformation StatusInformation { get; }
    Transaction Transaction { get; }
    string Type { get; }
  }

  /// <summary>
  /// Reply to a basket-adjusted event. Both SetFinalAdjustments and SetFinalBasket take
  /// AmountTotals with them, so the final totals are supplied together with the final basket or
  /// adjustments.
  /// </summary>
  [ComVisible(true)]
  public interface IBasketAdjustedEventResponse {
    [return: MarshalAs(UnmanagedType.U1)]
    bool HasAdjustment();
    void SetFinalAdjustments(BasketAdjustment adjustments, AmountTotals amountTotals);
    void SetFinalBasket(Basket basket, AmountTotals amountTotals);
    void UpdateTransaction(Transaction transaction);
    BasketAdjustment FinalAdjustments { get; }
    Basket FinalBasket { get; }
    AmountTotals FinalTotals { get; }
    string InvoiceId { get; }
    Transaction Transaction { get; }
  }

  /// <summary>
  /// Add, remove and bulk-add operations for donations and offers. The arrays themselves are
  /// read-only, so changes go through these methods.
  /// </summary>
  [ComVisible(true)]
  public interface IBasketAdjustment {
    void AddDonation(Donation donation);
    void AddDonations(Donation[] donations);
    void AddOffer(Offer offer);
    void AddOffers(Offer[] offers);
    void RemoveDonation(Donation donation);
    void RemoveOffer(Offer offer);
    Donation[] Donations { get; }
    /// <summary>
    /// Both the getter and the setter marshal the bool as one byte.
    /// </summary>
    bool IsBasketAdjusted { [return: MarshalAs(UnmanagedType.U1)] get; [param:MarshalAs(UnmanagedType.U1)] set; }
    Offer[] Offers { get; }
  }

  /// <summary>
  /// Basket event whose response type is TransactionEventResponse, not a basket-specific response.
  /// </summary>
  [ComVisible(true)]
  public interface IBasketEvent {
    TransactionEventResponse GenerateTransactionEventResponse();
    BasketAction BasketAction { get; }
    BasketItem[] BasketItems { get; }
    string EventId { get; }
    string InvoiceId { get; }
    ItemType ItemType { get; }
    string Message { get; }
    string SessionId { get; }
    int Status { get; }
    StatusInformation StatusInformation { get; }
    Transaction Transaction { get; }
    string Type { get; }
  }

  /// <summary>
  /// Line item in a basket. Removed is marshaled as a one-byte bool in both directions.
  /// </summary>
  [ComVisible(true)]
  public interface IBasketItem {
    decimal Amount { get; set; }
    AmountTotals Amounts { get; set; }
    string BasketItemId { get; set; }
    string Description { get; set; }
    string DisplayLine { get; set; }
    int DisplayOrder { get; set; }
    string Name { get; set; }
    bool Removed { [return: MarshalAs(UnmanagedType.U1)] get; [param:MarshalAs(UnmanagedType.U1)] set; }
    int Sequence { get; set; }
    string Sku { get; set; }
    decimal Tax { get; set; }
    string Upc { get; set; }
  }

  [ComVisible(true)]
  public partial interface IBasketManager {
    /// <summary>
    /// Every basket operation returns a BasketEvent. The add, modify, remove and register calls
    /// also take an AmountTotals with the change, while FinalizeBasket and PurgeBasket take no
    /// arguments.
    /// </summary>
    BasketEvent AddDonations(Donation[] donations, AmountTotals amountTotals);
    BasketEvent AddMerchandise(Merchandise[] merchandise, AmountTotals amountTotals);
    BasketEvent AddModifierToMerchandise(Modifier modifier, Merchandise merchandise, AmountTotals amountTotals);
    BasketEvent AddOffers(Offer[] offers, AmountTotals amountTotals);
    BasketEvent FinalizeBasket();
    BasketEvent ModifyDonations(Donation[] donations, AmountTotals amountTotals);
    BasketEvent ModifyMerchandise(Merchandise[] merchandise, AmountTotals amountTotals);
    BasketEvent ModifyOffers(Offer[] offers, AmountTotals amountTotals);
    BasketEvent PurgeBasket();
    BasketEvent RegisterBasket(Basket basket, AmountTotals totals);
    BasketEvent RemoveDonations(Donation[] donations, AmountTotals amountTotals);
    BasketEvent RemoveMerchandise(Merchandise[] merchandise, AmountTotals amountTotals);
    BasketEvent RemoveModifierFromMerchandise(Modifier modifier, Merchandise merchandise, AmountTotals amountTotals);
    BasketEvent RemoveOffers(Offer[] offers, AmountTotals amountTotals);
    Basket Basket { get; }
    AmountTotals CurrentAmountTotals { get; }
    string SessionId { get; }
  }

  /// <summary>
  /// Request for card acquisition carrying only the total amount.
  /// </summary>
  [ComVisible(true)]
  public interface ICardAcquisitionRequest {
    decimal TotalAmount { get; set; }
  }

  /// <summary>
  /// Card data record. Five members can only be read: CardAcquisitionReference, CardIssuerName,
  /// Cvv2Code, PaymentSchemeName and PinBypassed. All others can also be set.
  /// </summary>
  [ComVisible(true)]
  public interface ICardInformation {
    string AccountReference { get; set; }
    OptionalAccountType AccountType { get; set; }
    decimal AvailableBalance { get; set; }
    string BankUserData { get; set; }
    string Bin { get; set; }
    OptionalCardAcquisitionReference CardAcquisitionReference { get; }
    string CardCountry { get; set; }
    string CardCurrency { get; set; }
    string CardExpiry { get; set; }
    string CardHolderName { get; set; }
    string CardIssuerName { get; }
    string CardPan { get; set; }
    string CardPreferredLanguages { get; set; }
    string CardStatus { get; set; }
    string CardToken { get; set; }
    OptionalTokenizationMethod CardTokenizationMethod { get; set; }
    string CardTrack1 { get; set; }
    string CardTrack2 { get; set; }
    string CardTrack3 { get; set; }
    string Cvv2 { get; set; }
    OptionalCvv2Result Cvv2Code { get; }
    StringToStringMap EmvTags { get; set; }
    string EncryptedPan { get; set; }
    string EncryptedPanKsn { get; set; }
    string EncryptedTracks { get; set; }
    string EncryptedTracksKsn { get; set; }
    string FullVasResponse { get; set; }
    string IssuerId { get; set; }
    string PanFirst2 { get; set; }
    string PanHandle { get; set; }
    string PanLast4 { get; set; }
    string PaymentBrand { get; set; }
    string PaymentSchemeName { get; }
    /// <summary>
    /// Typed as Optionalbool rather than bool, so it carries no U1 marshaling attribute.
    /// </summary>
    Optionalbool PinBypassed { get; }
    OptionalPresentationMethod PresentationMethod { get; set; }
    decimal PreviousBalance { get; set; }
    string ProcessorCardNetwork { get; set; }
    Token[] Tokens { get; set; }
    string VasData { get; set; }
    StringToStringMap VclCryptoInformation { get; set; }
  }

  [ComVisible(true)]
  public interface ICardInformationReceivedEvent {
    TransactionEventResponse GenerateTransactionEventResponse();
    CardInformation CardInformation { get; }
    string EventId { get; }
    string InvoiceId { get; }
    LoyaltyAccount[] LoyaltyAccounts { get; }
    string Message { get; }
    string SessionId { get; }
    int Status { get; }
    StatusInformation StatusInformation { get; }
    Transaction Transaction { get; }
    string Type { get; }
  }

  /// <summary>
  /// Not marked ComVisible. Generic interfaces cannot be exposed to COM, so COM clients see only
  /// the concrete map types such as StringToStringMap. Method names mix lower-case insert and keys
  /// with Pascal-case Size and Find.
  /// </summary>
  public interface IComMap<KeyType, ValType> {
    void insert(KeyType k, ValType v);
    int Size();
    ValType Find(KeyType k);
    KeyType[] keys();
  }

  /// <summary>
  /// Members shared by the commerce event interfaces: EventId, Message, SessionId, Status,
  /// StatusInformation and Type all reappear on the specific event interfaces above.
  /// </summary>
  [ComVisible(true)]
  public interface ICommerceEvent {
    CommerceResponse GenerateResponse();
    string EventId { get; }
    string Message { get; }
    string SessionId { get; }
    int Status { get; }
    StatusInformation StatusInformation { get; }
    string Type { get; }
  }

  /// <summary>
  /// Early-bound listener with 25 callbacks, one per event type. The order of these methods matches
  /// the dispatch IDs of ICommerceListener2Events.
  /// </summary>
  [ComVisible(true)]
  public interface ICommerceListener2 {
    void HandleAmountAdjustedEvent(AmountAdjustedEvent @event);
    void HandleBasketAdjustedEvent(BasketAdjustedEvent @event);
    void HandleBasketEvent(BasketEvent @event);
    void HandleCardInformationReceivedEvent(CardInformationReceivedEvent @event);
    void HandleCommerceEvent(CommerceEvent @event);
    void HandleDeviceManagementEvent(DeviceManagementEvent @event);
    void HandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent @event);
    void HandleHostAuthorizationEvent(HostAuthorizationEvent @event);
    void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent @event);
    void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent @event);
    void HandleNotificationEvent(NotificationEvent @event);
    void HandlePaymentCompletedEvent(PaymentCompletedEvent @event);
    void HandlePinEvent(PinEvent @event);
    void HandlePrintEvent(PrintEvent @event);
    void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent @event);
    void HandleReconciliationEvent(ReconciliationEvent @event);
    void HandleReconciliationsListEvent(ReconciliationsListEvent @event);
    void HandleScannerDataEvent(ScannerDataEvent @event);
    void HandleScannerStateEvent(ScannerStateEvent @event);
    void HandleStatus(Status status);
    void HandleStoredValueCardEvent(StoredValueCardEvent @event);
    void HandleTerminalConfigRequestEvent(ConfigurationRequestEvent @event);
    void HandleTransactionEvent(TransactionEvent @event);
    void HandleTransactionQueryEvent(TransactionQueryEvent @event);
    void HandleUserInputEvent(UserInputEvent @event);
  }

  /// <summary>
  /// IDispatch twin of ICommerceListener2. Each Shim method carries DispId 1 through 25 in the same
  /// order as the listener's methods. A late-bound COM client binds by these numbers, so inserting
  /// a method or renumbering one misroutes events.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComVisible(true)]
  public interface ICommerceListener2Events {
    [DispId(1)]
    void ShimHandleAmountAdjustedEvent(AmountAdjustedEvent @event);
    [DispId(2)]
    void ShimHandleBasketAdjustedEvent(BasketAdjustedEvent @event);
    [DispId(3)]
    void ShimHandleBasketEvent(BasketEvent @event);
    [DispId(4)]
    void ShimHandleCardInformationReceivedEvent(CardInformationReceivedEvent @event);
    [DispId(5)]
    void ShimHandleCommerceEvent(CommerceEvent @event);
    [DispId(6)]
    void ShimHandleDeviceManagementEvent(DeviceManagementEvent @event);
    [DispId(7)]
    void ShimHandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent @event);
    [DispId(8)]
    void ShimHandleHostAuthorizationEvent(HostAuthorizationEvent @event);
    [DispId(9)]
    void ShimHandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent @event);
    [DispId(10)]
    void ShimHandleLoyaltyReceivedEvent(LoyaltyReceivedEvent @event);
    [DispId(11)]
    void ShimHandleNotificationEvent(NotificationEvent @event);
    [DispId(12)]
    void ShimHandlePaymentCompletedEvent(PaymentCompletedEvent @event);
    [DispId(13)]
    void ShimHandlePinEvent(PinEvent @event);
    [DispId(14)]
    void ShimHandlePrintEvent(PrintEvent @event);
    [DispId(15)]
    void ShimHandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent @event);
    [DispId(16)]
    void ShimHandleReconciliationEvent(ReconciliationEvent @event);
    [DispId(17)]
    void ShimHandleReconciliationsListEvent(ReconciliationsListEvent @event);
    [DispId(18)]
    void ShimHandleScannerDataEvent(ScannerDataEvent @event);
    [DispId(19)]
    void ShimHandleScannerStateEvent(ScannerStateEvent @event);
    /// <summary>
    /// HandleStatus is the only callback whose argument is a Status rather than an event object,
    /// and its dispatch ID sits between the scanner and stored-value events.
    /// </summary>
    [DispId(20)]
    void ShimHandleStatus(Status status);
    [DispId(21)]
    void ShimHandleStoredValueCardEvent(StoredValueCardEvent @event);
    [DispId(22)]
    void ShimHandleTerminalConfigRequestEvent(ConfigurationRequestEvent @event);
    [DispId(23)]
    void ShimHandleTransactionEvent(TransactionEvent @event);
    [DispId(24)]
    void ShimHandleTransactionQueryEvent(TransactionQueryEvent @event);
    [DispId(25)]
    void ShimHandleUserInputEvent(UserInputEvent @event);
  }
}
