/*
 * Exposes one native transaction event, inherited from NativeTransactionEvent, as a COM-visible
 * object whose properties each fetch a named field from the native block through Module1 on every
 * access. A set of static string constants holds values equal to their own names, and
 * GenerateTransactionEventResponse hands the same block to TransactionEventResponse.FromEvent.
 */
using System;

namespace FenleZo
{
    /// <summary>
    /// Because the base Equals checks the exact runtime type, a TransactionEvent never equals a
    /// plain NativeTransactionEvent over the same block; with ClassInterfaceType.None, COM clients
    /// reach it only through ITransactionEvent.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class TransactionEvent : NativeTransactionEvent, ITransactionEvent
    {
        /// <summary>
        /// Public, static and not readonly, so any code can reassign these after the static
        /// constructor sets them.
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
        /// Both constructors are internal, so instances can only be created from inside this
        /// assembly.
        /// </summary>
        internal TransactionEvent(TransactionEvent windows_value) : base(windows_value){}

        internal unsafe TransactionEvent(NativeSdk.StdBlock16_68* psdk_value) : base(psdk_value){}

        /// <summary>
        /// Each constant receives a string equal to its own field name, for example SAF_UPLOAD
        /// holds "SAF_UPLOAD".
        /// </summary>
        static TransactionEvent()
        {
            DISPLAY_RESULT = "DISPLAY_RESULT";
            LOGIN_COMPLETED = "LOGIN_COMPLETED";
            LOGOUT_COMPLETED = "LOGOUT_COMPLETED";
            RECEIPT_PRINTED = "RECEIPT_PRINTED";
            RECEIPT_REPRINTED = "RECEIPT_REPRINTED";
            SAF_UPLOAD = "SAF_UPLOAD";
            SESSION_KEY_UPDATED = "SESSION_KEY_UPDATED";
            TRANSACTION_ENDED = "TRANSACTION_ENDED";
            TRANSACTION_ERROR = "TRANSACTION_ERROR";
            TRANSACTION_FAILED = "TRANSACTION_FAILED";
            TRANSACTION_NOTIFICATION = "TRANSACTION_NOTIFICATION";
            TRANSACTION_PAYMENT_COMPLETED = "TRANSACTION_PAYMENT_COMPLETED";
            TRANSACTION_PAYMENT_REQUIRES_ONLINE_AUTHORIZATION = "TRANSACTION_PAYMENT_REQUIRES_ONLINE_AUTHORIZATION";
            TRANSACTION_PAYMENT_STARTED = "TRANSACTION_PAYMENT_STARTED";
            TRANSACTION_REQUEST = "TRANSACTION_REQUEST";
            TRANSACTION_STARTED = "TRANSACTION_STARTED";
        }

        public unsafe global::FenleZo.TransactionEventResponse GenerateTransactionEventResponse()
        {
            // Passes the raw block pointer, not this wrapper, to FromEvent.
            return global::FenleZo.TransactionEventResponse.FromEvent(Target);
        }

        public unsafe string EventId
        {
            // Nothing is cached: every read calls Module1.GetValue with the field name, so
            // repeated reads go back to the native block.
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public unsafe string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public unsafe string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public unsafe string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
        }

        public unsafe int Status
        {
            // Status is read from the block as an int rather than as one of the string constants
            // above.
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        public unsafe global::FenleZo.StatusInformation StatusInformation
        {
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe global::FenleZo.Transaction Transaction
        {
            // Unlike the value fields, Transaction goes through GetObject with the native block
            // type StdBlock16_67, the field name and the address of Module1.WrapTransaction passed
            // as a function pointer.
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
