/*
 * Read-only description of a payment device: connection fields, identifiers, app details, state,
 * limits, a merchant list and an optional terminal payment configuration. The constructor copies
 * each argument into a private field and the getters return those fields unchanged; a native block
 * can also be turned into the struct in one read through Module1. Fourteen static strings sit
 * alongside, each set to its own name.
 */
namespace FenleZo {

[System.Runtime.InteropServices.ComVisible(true)]
public struct PsdkDeviceInformation {
    /// <summary>
    /// Parameter order differs from field order, so arguments must be matched by position against
    /// this signature; isListening is marshaled as a one-byte bool.
    /// </summary>
    public PsdkDeviceInformation (string connectionType, string address, string macAddress, string addressType, string serialNumber, string model, Optionalbool hasNavigator, string paymentProtocol, string paymentAppName, string paymentAppVersion, string logicalDeviceId, PaymentDeviceState state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isListening, Merchant[] merchantConfig, string pciRebootTimestamp, AllowedPendingSAFAmount[] allowedPendingSAFAmount, OptionalInt32 allowedPendingSAFTransactionCount, OptionalInt32 activeConnections, OptionalInt32 allowedConnections, string friendlyName, string port, OptionalTerminalPaymentConfig terminalPaymentConfig) {
        this.activeConnections_ = activeConnections;
        this.address_ = address;
        this.addressType_ = addressType;
        this.allowedConnections_ = allowedConnections;
        this.allowedPendingSAFAmount_ = allowedPendingSAFAmount;
        this.allowedPendingSAFTransactionCount_ = allowedPendingSAFTransactionCount;
        this.connectionType_ = connectionType;
        this.friendlyName_ = friendlyName;
        this.hasNavigator_ = hasNavigator;
        this.isListening_ = isListening;
        this.logicalDeviceId_ = logicalDeviceId;
        this.macAddress_ = macAddress;
        this.merchantConfig_ = merchantConfig;
        this.model_ = model;
        this.paymentAppName_ = paymentAppName;
        this.paymentAppVersion_ = paymentAppVersion;
        this.paymentProtocol_ = paymentProtocol;
        this.pciRebootTimestamp_ = pciRebootTimestamp;
        this.port_ = port;
        this.serialNumber_ = serialNumber;
        this.state_ = state;
        this.terminalPaymentConfig_ = terminalPaymentConfig;
    }

    /// <summary>
    /// Public static fields rather than constants, set by the static constructor before first use
    /// of the type.
    /// </summary>
    public static string ACCEPT_ANY_DEVICE_VALUE;
    public static string DEVICE_ADDRESS_KEY;
    /// <summary>
    /// Together with ACCEPT_ANY_DEVICE_VALUE and PCI_REBOOT_TIMESTAMP, one of three fields here
    /// without the _KEY suffix.
    /// </summary>
    public static string DEVICE_ADDRESS_TYPE_BTPAN;
    public static string DEVICE_ADDRESS_TYPE_KEY;
    public static string DEVICE_CONNECTION_TYPE_KEY;
    public static string DEVICE_HAS_NAVIGATOR_KEY;
    public static string DEVICE_LOGICAL_ID_KEY;
    public static string DEVICE_MAC_ADDRESS_KEY;
    /// <summary>
    /// Holds the same text as PosInformation.DEVICE_MODEL_KEY, and DEVICE_SERIAL_NUMBER_KEY
    /// likewise matches its namesake there, so the strings alone cannot tell the two types apart.
    /// </summary>
    public static string DEVICE_MODEL_KEY;
    public static string DEVICE_SERIAL_NUMBER_KEY;
    public static string DEVICE_STATE_KEY;
    public static string HOTSPOT_ADDRESS_KEY;
    public static string PCI_REBOOT_TIMESTAMP;
    public static string UNSOLICITED_PORT_KEY;

    // Each string constant holds its own name.
    static PsdkDeviceInformation() {
        ACCEPT_ANY_DEVICE_VALUE = "ACCEPT_ANY_DEVICE_VALUE";
        DEVICE_ADDRESS_KEY = "DEVICE_ADDRESS_KEY";
        DEVICE_ADDRESS_TYPE_BTPAN = "DEVICE_ADDRESS_TYPE_BTPAN";
        DEVICE_ADDRESS_TYPE_KEY = "DEVICE_ADDRESS_TYPE_KEY";
        DEVICE_CONNECTION_TYPE_KEY = "DEVICE_CONNECTION_TYPE_KEY";
        DEVICE_HAS_NAVIGATOR_KEY = "DEVICE_HAS_NAVIGATOR_KEY";
        DEVICE_LOGICAL_ID_KEY = "DEVICE_LOGICAL_ID_KEY";
        DEVICE_MAC_ADDRESS_KEY = "DEVICE_MAC_ADDRESS_KEY";
        DEVICE_MODEL_KEY = "DEVICE_MODEL_KEY";
        DEVICE_SERIAL_NUMBER_KEY = "DEVICE_SERIAL_NUMBER_KEY";
        DEVICE_STATE_KEY = "DEVICE_STATE_KEY";
        HOTSPOT_ADDRESS_KEY = "HOTSPOT_ADDRESS_KEY";
        PCI_REBOOT_TIMESTAMP = "PCI_REBOOT_TIMESTAMP";
        UNSOLICITED_PORT_KEY = "UNSOLICITED_PORT_KEY";
    }
    public OptionalInt32 ActiveConnections {get {
        return this.activeConnections_;
    }
    }
    public string Address {get {
        return this.address_;
    }
    }
    public string AddressType {get {
        return this.addressType_;
    }
    }
    public OptionalInt32 AllowedConnections {get {
        return this.allowedConnections_;
    }
    }
    /// <summary>
    /// Returns the stored array itself, so a caller changing its elements changes them for every
    /// copy of this struct.
    /// </summary>
    public AllowedPendingSAFAmount[] AllowedPendingSAFAmount {get {
        return this.allowedPendingSAFAmount_;
    }
    }
    public OptionalInt32 AllowedPendingSAFTransactionCount {get {
        return this.allowedPendingSAFTransactionCount_;
    }
    }
    /// <summary>
    /// Connection, address and identity values are plain strings taken without validation, and any
    /// of them may be null.
    /// </summary>
    public string ConnectionType {get {
        return this.connectionType_;
    }
    }
    public string FriendlyName {get {
        return this.friendlyName_;
    }
    }
    public Optionalbool HasNavigator {get {
        return this.hasNavigator_;
    }
    }
    /// <summary>
    /// A plain bool, unlike HasNavigator, whose Optionalbool can report has_value false.
    /// </summary>
    public bool IsListening {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get {
            return this.isListening_;
        }
    }
    public string LogicalDeviceId {get {
        return this.logicalDeviceId_;
    }
    }
    public string MacAddress {get {
        return this.macAddress_;
    }
    }
    /// <summary>
    /// MerchantConfig, AllowedPendingSAFAmount and AllowedPendingSAFTransactionCount also appear in
    /// TerminalPaymentConfig; the constructor takes them separately and nothing here keeps the two
    /// copies in step.
    /// </summary>
    public Merchant[] MerchantConfig {get {
        return this.merchantConfig_;
    }
    }
    public string Model {get {
        return this.model_;
    }
    }
    public string PaymentAppName {get {
        return this.paymentAppName_;
    }
    }
    public string PaymentAppVersion {get {
        return this.paymentAppVersion_;
    }
    }
    public string PaymentProtocol {get {
        return this.paymentProtocol_;
    }
    }
    /// <summary>
    /// Held as text, with no parsing into a date or time.
    /// </summary>
    public string PciRebootTimestamp {get {
        return this.pciRebootTimestamp_;
    }
    }
    public string Port {get {
        return this.port_;
    }
    }
    public string SerialNumber {get {
        return this.serialNumber_;
    }
    }
    /// <summary>
    /// Never absent: default(PsdkDeviceInformation) leaves it at the enum's zero value.
    /// </summary>
    public PaymentDeviceState State {get {
        return this.state_;
    }
    }
    /// <summary>
    /// OptionalTerminalPaymentConfig is a class, so struct copies share one holder and a set_value
    /// on it shows through every copy.
    /// </summary>
    public OptionalTerminalPaymentConfig TerminalPaymentConfig {get {
        return this.terminalPaymentConfig_;
    }
    }
    /// <summary>
    /// Written only by the constructor, so an instance does not change after it is built;
    /// default(PsdkDeviceInformation) has every reference field null.
    /// </summary>
    private OptionalInt32 activeConnections_;
    private string address_;
    private string addressType_;
    private OptionalInt32 allowedConnections_;
    private AllowedPendingSAFAmount[] allowedPendingSAFAmount_;
    private OptionalInt32 allowedPendingSAFTransactionCount_;
    private string connectionType_;
    private string friendlyName_;
    private Optionalbool hasNavigator_;
    private bool isListening_;
    private string logicalDeviceId_;
    private string macAddress_;
    private Merchant[] merchantConfig_;
    private string model_;
    private string paymentAppName_;
    private string paymentAppVersion_;
    private string paymentProtocol_;
    private string pciRebootTimestamp_;
    private string port_;
    private string serialNumber_;
    private PaymentDeviceState state_;
    private OptionalTerminalPaymentConfig terminalPaymentConfig_;

    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe PsdkDeviceInformation op_Implicit(fenlezo.PsdkDeviceInformation* native) {
        return Module1.GetValue<PsdkDeviceInformation>(native, "Value");
    }
}

}
