using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class TransactionManager : TransactionManagerBase, ITransactionManager
    {
        /// <summary>
        /// Settings keys, capability names and session states are mutable statics assigned outside
        /// this class; string fields are null and int fields zero until then.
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
        /// Session and processing codes are plain ints; several left unassigned would all read zero
        /// and be indistinguishable.
        /// </summary>
        public static int SESSION_CLOSED;

        public static int SESSION_OPEN;

        public static int SESSION_SERVICE_CONNECTING;

        public static string STATIC_PAIRING_PIN;

        public static int TRANSACTION_PROCESSING;

        public static string VHQ_DEVICE_ID_KEY;

        /// <summary>
        /// Wraps an existing native manager block.
        /// </summary>
        internal unsafe TransactionManager(StdBlock16_70* psdk_value)
            : base(psdk_value)
        {
        }

        internal TransactionManager(TransactionManager windows_value)
            : base(windows_value)
        {
        }
    }
}
