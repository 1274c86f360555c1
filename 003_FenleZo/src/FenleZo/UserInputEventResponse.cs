/*
 * Wraps a native response block as a COM-visible class: each property and setter reads or writes
 * one value of the block by its string key through Module1's GetValue and SetValue. FromEvent
 * builds a response from an input event's block, and the object members store Module1.ObjectOf of
 * a wrapper's block and are wrapped back on read through WrapTransaction or WrapValues.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Reply to an input request; the caller fills it and hands it back to the transaction manager.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class UserInputEventResponse : UserInputEventResponseHandle, IUserInputEventResponse
    {
        internal unsafe UserInputEventResponse(NativeSdk.StdBlock16_75* native) : base(native) {}

        internal UserInputEventResponse(UserInputEventResponse orig) : base(orig) {}

        public UserInputEventResponse() : base() {}

        /// <summary>
        /// A new response to the input event whose block is given: its ids, transaction and
        /// values, with the requested input type and subcommand as the response's.
        /// </summary>
        internal static unsafe UserInputEventResponse FromEvent(void* source)
        {
            // These keys are the event fields FromEvent carries over; a new event field needs its
            // key added here to reach the response by this path.
            var response = Module1.CopyValues(source, "EventId", "SessionId", "InvoiceId", "InternalData", "Message", "Status", "StatusInformation", "Transaction");
            // The event's InputType and InputSubcommand go under the response's own keys, which
            // the ResponseInputType and ResponseInputSubcommand getters read back.
            response.Values["ResponseInputType"] = Module1.GetValue<object>(source, "InputType");
            response.Values["ResponseInputSubcommand"] = Module1.GetValue<object>(source, "InputSubcommand");
            return Module1.WrapObject<NativeSdk.StdBlock16_75, FenleZo.UserInputEventResponse>(response, &Module1.WrapUserInputEventResponse);
        }

        /// <summary>
        /// SetCancelled, SetTimedOut and the Status setter all write the same Status key, so
        /// whichever runs last decides the status.
        /// </summary>
        public unsafe void SetCancelled()
        {
            Module1.SetValue(Target, "Status", global::FenleZo.StatusCode.CANCELLED);
        }

        public unsafe void SetTimedOut()
        {
            Module1.SetValue(Target, "Status", global::FenleZo.StatusCode.COMMAND_TIMED_OUT);
        }

        public unsafe void UpdateTransaction(global::FenleZo.Transaction transaction)
        {
            // A null transaction stores null under Transaction, replacing whatever FromEvent
            // copied from the event.
            Module1.SetValue(Target, "Transaction", transaction == null ? null : Module1.ObjectOf(transaction.Target));
        }

        /// <summary>
        /// Sets the values read back through ResponseValues.
        /// </summary>
        public unsafe void Values(global::FenleZo.Values values)
        {
            // This method writes the ResponseValues key, the one the ResponseValues getter reads;
            // a null argument stores null.
            Module1.SetValue(Target, "ResponseValues", values == null ? null : Module1.ObjectOf(values.Target));
        }

        public unsafe string InternalData
        {
            get { return Module1.GetValue<string>(Target, "InternalData"); }
            set { Module1.SetValue(Target, "InternalData", value); }
        }

        public unsafe string InvoiceId
        {
            // No setter here: in this class only FromEvent's copy from the event fills InvoiceId.
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public unsafe string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
            set { Module1.SetValue(Target, "Message", value); }
        }

        public unsafe OptionalInputSubcommand ResponseInputSubcommand
        {
            get
            {
                // No setter here; FromEvent fills this key from the event's InputSubcommand.
                return Module1.GetValue<global::FenleZo.InputSubcommand?>(Target, "ResponseInputSubcommand");
            }
        }

        public unsafe OptionalInputType ResponseInputType
        {
            get
            {
                return Module1.GetValue<global::FenleZo.InputType?>(Target, "ResponseInputType");
            }
        }

        public unsafe global::FenleZo.Values ResponseValues
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_76, global::FenleZo.Values>(Target, "ResponseValues", &Module1.WrapValues); }
        }

        public unsafe int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
            set { Module1.SetValue(Target, "Status", value); }
        }

        public unsafe global::FenleZo.StatusInformation StatusInformation
        {
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe global::FenleZo.Transaction Transaction
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }
    }
}
