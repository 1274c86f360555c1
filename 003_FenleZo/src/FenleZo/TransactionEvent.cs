using System;

namespace FenleZo
{
    /// <summary>
    /// Managed event type over the native request event; disposal and equality come from
    /// NativeTransactionEvent.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class TransactionEvent : NativeTransactionEvent, ITransactionEvent
    {
        /// <summary>
        /// These names are public, mutable and static, so any caller can reassign them, and each
        /// stays null until something assigns it.
        /// </summary>
        public static String DISPLAY_RESULT;
        public static String LOGIN_COMPLETED;
        public static String LOGOUT_COMPLETED;
        public static String RECEIPT_PRINTED;
        public static String RECEIPT_REPRINTED;
        public static String SAF_UPLOAD;
        public static String SESSION_KEY_UPDATED;
        public static String TRANSACTION_ENDED;
        public static String TRANSACTION_ERROR;
        public static String TRANSACTION_FAILED;
        public static String TRANSACTION_NOTIFICATION;
        public static String TRANSACTION_PAYMENT_COMPLETED;
        public static String TRANSACTION_PAYMENT_REQUIRES_ONLINE_AUTHORIZATION;
        public static String TRANSACTION_PAYMENT_STARTED;
        public static String TRANSACTION_REQUEST;
        public static String TRANSACTION_STARTED;

        /// <summary>
        /// Construction is internal, so instances are created only inside this assembly, either
        /// from an existing event or from a native pointer.
        /// </summary>
        internal TransactionEvent(TransactionEvent windows_value) : base(windows_value){}

        internal unsafe TransactionEvent(NativeSdk.StdBlock16_68* psdk_value) : base(psdk_value){}
    }
}
