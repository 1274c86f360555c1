/*
 * Presents a terminal's input request to COM clients as read-only properties, each reading one
 * named value from the native object behind Target and wrapping nested objects on read. No
 * property has a setter. The one method passes that same native object to
 * UserInputEventResponse.FromEvent to begin a reply.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Input request from the terminal; GenerateUserInputEventResponse makes the reply.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class UserInputEvent : UserInputEventHandle, IUserInputEvent
    {
        internal unsafe UserInputEvent(NativeSdk.StdBlock16_74* native) : base(native) {}

        internal UserInputEvent(UserInputEvent orig) : base(orig) {}

        public unsafe global::FenleZo.UserInputEventResponse GenerateUserInputEventResponse()
        {
            // Target, the event's own native object, is passed rather than any values copied out
            // of it.
            return global::FenleZo.UserInputEventResponse.FromEvent(Target);
        }

        public unsafe string DefaultValue
        {
            get { return Module1.GetValue<string>(Target, "DefaultValue"); }
        }

        public unsafe string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public unsafe OptionalInputSubcommand InputSubcommand
        {
            get
            {
                // GetValue yields a nullable enum, and the return statement relies on a conversion
                // to OptionalInputSubcommand; InputType below works the same way.
                return Module1.GetValue<global::FenleZo.InputSubcommand?>(Target, "InputSubcommand");
            }
        }

        public unsafe OptionalInputType InputType
        {
            get
            {
                return Module1.GetValue<global::FenleZo.InputType?>(Target, "InputType");
            }
        }

        public unsafe string InternalData
        {
            get { return Module1.GetValue<string>(Target, "InternalData"); }
        }

        public unsafe string InvoiceId
        {
            get { return Module1.GetValue<string>(Target, "InvoiceId"); }
        }

        public unsafe string Message
        {
            get { return Module1.GetValue<string>(Target, "Message"); }
        }

        public unsafe global::FenleZo.RequestParameters RequestParameters
        {
            // Nested objects are wrapped by the function passed in: WrapRequestParameters here,
            // ToManagedImage for Signature and WrapValues for Values.
            get { return Module1.GetObject<NativeSdk.StdBlock16_58, global::FenleZo.RequestParameters>(Target, "RequestParameters", &Module1.WrapRequestParameters); }
        }

        public unsafe string SessionId
        {
            get { return Module1.GetValue<string>(Target, "SessionId"); }
        }

        public unsafe Image Signature
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_26, Image>(Target, "Signature", &Module1.ToManagedImage); }
        }

        public unsafe int Status
        {
            get { return Module1.GetValue<int>(Target, "Status"); }
        }

        public unsafe global::FenleZo.StatusInformation StatusInformation
        {
            // Read with GetValue as a managed object, unlike the nested objects here, which go
            // through GetObject and a wrapping function.
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe global::FenleZo.Transaction Transaction
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_67, global::FenleZo.Transaction>(Target, "Transaction", &Module1.WrapTransaction); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }

        public unsafe global::FenleZo.Values Values
        {
            get { return Module1.GetObject<NativeSdk.StdBlock16_76, global::FenleZo.Values>(Target, "Values", &Module1.WrapValues); }
        }
    }
}
