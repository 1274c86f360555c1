/*
 * Defines COM-visible enumerations for accounts, authorization, address and security-code checks,
 * barcode settings, basket changes, Bluetooth setup and cardholder verification, plus a struct of
 * named string and integer constants that a static constructor fills in. Every enum member has an
 * explicit value counted up from 0, so reordering or renumbering members changes the values COM
 * clients see. A separate namespace holds one 8-byte native-layout struct.
 */
#pragma warning disable 0109 //new is redundant
#pragma warning disable 1591 //no xml comments
#pragma warning disable 0108 //unnecessary new keyword warnings
namespace FenleZo
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public enum AccountType
    {
        /// <summary>
        /// DEFAULT is 0, so default(AccountType) and any zero-filled field read as DEFAULT.
        /// </summary>
        DEFAULT = 0,
        CHECKING = 1,
        SAVINGS = 2,
        CREDIT = 3,
        UNIVERSAL = 4,
        EBT_FOOD = 5,
        EBT_CASH = 6,
        STORED_VALUE = 7,
        DEBIT = 8,
        PINLESS_DEBIT = 9,
    }
    [ComVisible(true)]
    public enum AuthorizationMethod
    {
        PIN = 0,
        SIGNATURE = 1,
        PIN_SIGNATURE = 2,
        ID = 3,
        OTHER = 4,
        NONE = 5,
        ON_DEVICE = 6,
    }
    [ComVisible(true)]
    public enum AvsCscValue
    {
        UNKNOWN = 0,
        NOT_CHECKED = 1,
        MATCHED = 2,
        NOT_MATCHED = 3,
    }
    [ComVisible(true)]
    public enum BarcodeAutoBeepEnum
    {
        AUTOBEEP_OFF = 0,
        AUTOBEEP_ON = 1,
    }
    [ComVisible(true)]
    public enum BarcodeTriggerModeEnum
    {
        TRIGGER_EDGE = 0,
        TRIGGER_LEVEL = 1,
    }
    [ComVisible(true)]
    public enum BasketAction
    {
        /// <summary>
        /// ADDED is 0, not UNKNOWN, so an uninitialized BasketAction field reads as ADDED.
        /// </summary>
        ADDED = 0,
        MODIFIED = 1,
        REMOVED = 2,
        UNKNOWN = 3,
        FINALIZED = 4,
    }
    [ComVisible(true)]
    public enum BluetoothSetupStatus
    {
        /// <summary>
        /// SUCCESS is 0, so a zero-initialized status reads as success.
        /// </summary>
        SUCCESS = 0,
        BT_NOT_ENABLED = 1,
        BT_AUTH_NOT_ENABLED = 2,
        NETWORK_SCAN_FAILED = 3,
        SAVED_DEVICE_NOT_CONNECTED = 4,
        TETHERING_NOT_ENABLED = 5,
        FAILED_TO_PAIR_DEVICE = 6,
        FAILED_TO_SAVE_ADDRESS = 7,
        SAVED_DEVICE_MISSING_INFO = 8,
    }
    [ComVisible(true)]
    public enum CardEncryptionType
    {
        VCL = 0,
        ADE = 1,
        PKI = 2,
    }
    [ComVisible(true)]
    public enum CardType
    {
        GIFT_CARD = 0,
        EBT_CARD = 1,
        PHONE_CARD = 2,
        OTHER_CARD = 3,
    }
    [ComVisible(true)]
    public enum CharacterMaskType
    {
        MASKED = 0,
        UNMASKED = 1,
        DELAYED = 2,
    }
    [ComVisible(true)]
    public enum CheckType
    {
        PERSONAL = 0,
        BUSINESS = 1,
    }
    [ComVisible(true)]
    public enum CmvAuthenticationMethod
    {
        PLAINTEXT_PIN_BY_ICC = 0,
        ENCIPHERED_PIN_VERIFIED_ONLINE = 1,
        ENCIPHERED_PIN_VERIFIED_ONLINE_AND_SIGNATURE = 2,
        PLAINTEXT_PIN_BY_ICC_AND_SIGNATURE = 3,
        ENCIPHERED_PIN_BY_ICC = 4,
        ENCIPHERED_PIN_BY_ICC_AND_SIGNATURE = 5,
        SIGNATURE = 6,
        NO_CVM_REQUIRED = 7,
        ON_DEVICE = 8,
        NO_CVM_PERFORMED = 9,
    }
    [ComVisible(true)]
    public enum AuthorizationResult
    {
        /// <summary>
        /// AUTHORIZED is 0, so default(AuthorizationResult) or a zero-filled field reads as
        /// AUTHORIZED rather than as a failure or in-progress value.
        /// </summary>
        AUTHORIZED = 0,
        DECLINED = 1,
        USER_CANCELLED = 2,
        CANCELLED_EXTERNALLY = 3,
        AUTHORIZED_EXTERNALLY = 4,
        CASH_VERIFIED = 5,
        VOIDED = 6,
        VOID_DECLINED = 7,
        REFUNDED = 8,
        REFUND_DECLINED = 9,
        IN_PROGRESS = 10,
        MERCHANT_ACTION_REQUIRED = 11,
        DEVICE_CANCELLED = 12,
        HOST_RESPONSE_TIMEOUT = 13,
        REVERSED = 14,
    }
    [ComVisible(true)]
    public struct CommerceConstants
    {
        /// <summary>
        /// These are static fields, not const, so they cannot appear in switch case labels or
        /// attribute arguments; they get their values only when the static constructor runs.
        /// </summary>
        public static string CP_APP_ID_META_DATA_NAME;
        public static int INSUFFICIENT_PERMISSIONS;
        public static string MODE_DEVICE;
        public static string MODE_EMULATOR;
        public static int MODE_SIMULATOR;
        public static string MODE_STUB;
        public static int MODE_STUBS_DEBUG;
        public static int STATUS_CANCELED;
        public static int STATUS_CONNECTION_FAILED;

        // Each string constant holds its own name; each int a distinct code.
        static CommerceConstants()
        {
            // The runtime runs this constructor once, before the first access to any static field
            // of the struct, so ordinary reads see these values rather than null or 0.
            CP_APP_ID_META_DATA_NAME = "CP_APP_ID_META_DATA_NAME";
            INSUFFICIENT_PERMISSIONS = 1001;
            MODE_DEVICE = "MODE_DEVICE";
            MODE_EMULATOR = "MODE_EMULATOR";
            MODE_SIMULATOR = 1002;
            MODE_STUB = "MODE_STUB";
            MODE_STUBS_DEBUG = 1003;
            STATUS_CANCELED = 1004;
            STATUS_CONNECTION_FAILED = 1005;
        }
    }
}

namespace CrtImplementationDetails
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Reserves 8 bytes with native layout; the long field fixes 8-byte alignment, and no managed
    /// member exposes its contents.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport
    {
        private long storage;
    }
}

#pragma warning disable 0109 //new is redundant
#pragma warning restore 1591 //no xml comments
#pragma warning restore 0108 //unnecessary new keyword warnings
