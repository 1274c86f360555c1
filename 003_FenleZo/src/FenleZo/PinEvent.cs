/*
 * Exposes a PIN event's fields by reading each one by name from the native object that
 * PinEventHandle shares. Each getter reads afresh on every access and keeps no copy.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// PIN event; CardholderPin is empty when the event carries none.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class PinEvent : PinEventHandle, IPinEvent
    {
        internal unsafe PinEvent(NativeSdk.StdBlock16_45* native) : base(native) {}

        internal PinEvent(PinEvent orig) : base(orig) {}

        public unsafe OptionalCardholderPin CardholderPin
        {
            get
            {
                // The pin is read as a nullable struct, so an absent value comes back as null
                // rather than a default struct. The implicit conversion then turns that null into
                // the optional result.
                return Module1.GetValue<global::FenleZo.CardholderPin?>(Target, "CardholderPin");
            }
        }

        public unsafe string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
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
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }
}
