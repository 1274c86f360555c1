using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Raised with the list of reconciliations that ReconciliationsList asks for.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class ReconciliationsListEvent : NativeCallback, IReconciliationsListEvent
    {
        /// <summary>
        /// Shares the native object of the block passed in.
        /// </summary>
        internal ReconciliationsListEvent(NativeSdk.StdBlock16_56* native) : base(native) {}

        internal ReconciliationsListEvent(ReconciliationsListEvent orig) : base(orig) {}

        /// <summary>
        /// A new response carrying this event's ids and the values it shares with it; the caller fills it
        /// and sends it back.
        /// </summary>
        public CommerceResponse GenerateResponse()
        {
            return CommerceResponse.FromEvent(Target);
        }

        public string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public Reconciliation[] Reconciliations
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_53, Reconciliation>(Target, "Reconciliations", &Module1.WrapReconciliation); }
        }

        public string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
        }

        public int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        /// <summary>
        /// Stored as the managed object the terminal gives.
        /// </summary>
        public StatusInformation StatusInformation
        {
            get { return Module1.GetValue<StatusInformation>(Target, "StatusInformation"); }
        }

        public string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
