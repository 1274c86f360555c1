/*
 * Presents a native authorization event block to managed and COM callers as a read-only object.
 * HostAuthorizationEvent gets the native pointer, equality and disposal from
 * AuthorizationEventHandle. Each of its property getters asks Module1.GetValue for one named field
 * of that block on every call and keeps no managed copy. Struct-valued fields arrive as nullable
 * structs, and the implicit operators of the Optional holder types turn them into holders, so a
 * null result reaches the caller as an empty holder.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class HostAuthorizationEvent : AuthorizationEventHandle, IHostAuthorizationEvent {

        /// <summary>
        /// Public and writable static field; the static constructor gives it its starting value
        /// once, before the type is first used, and a later assignment is seen by every instance.
        /// </summary>
        public static string EVENT_TYPE;
        


        /// <summary>
        /// Builds a second wrapper from an existing one by passing it, cast to
        /// AuthorizationEventHandle, to the base constructor.
        /// </summary>
        internal HostAuthorizationEvent(HostAuthorizationEvent windows_value)
            :
            base((AuthorizationEventHandle) windows_value)
        {
        }

        internal unsafe HostAuthorizationEvent(NativeSdk.StdBlock16_23* psdk_value)
            :
            base( psdk_value)
        {

        }

        static HostAuthorizationEvent()
        {
            EVENT_TYPE = "EVENT_TYPE";
        }

        public unsafe string EventId
        {
            get { return Module1.GetValue<string>(Target, "EventId"); }
        }

        public unsafe OptionalHostPaymentContext HostPaymentContext
        {
            get
            {
                // The nullable struct from GetValue goes through OptionalHostPaymentContext's
                // implicit operator: a value gives a holder whose has_value() is true, and null
                // gives an empty holder.
                return Module1.GetValue<global::FenleZo.HostPaymentContext?>(Target, "HostPaymentContext");
            }
        }

        public unsafe OptionalHostPaymentData HostPaymentData
        {
            get
            {
                return Module1.GetValue<global::FenleZo.HostPaymentData?>(Target, "HostPaymentData");
            }
        }

        public unsafe OptionalHostSalesData HostSalesData
        {
            get
            {
                return Module1.GetValue<global::FenleZo.HostSalesData?>(Target, "HostSalesData");
            }
        }

        public unsafe OptionalHostTransaction HostTransaction
        {
            get
            {
                return Module1.GetValue<global::FenleZo.HostTransaction?>(Target, "HostTransaction");
            }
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

        public unsafe global::FenleZo.StatusInformation StatusInformation
        {
            get { return Module1.GetValue<global::FenleZo.StatusInformation>(Target, "StatusInformation"); }
        }

        public unsafe string Type
        {
            get { return Module1.GetValue<string>(Target, "Type"); }
        }
    }


public partial class AuthorizationEventHandle : System.IDisposable
{
    private unsafe NativeSdk.StdBlock16_23* target_;

    private void Destroy()
	{
		ReleaseNative();
	}
  	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	public override unsafe bool Equals(System.Object obj)
    {
        // Equality is by native identity, so obj must have exactly the same runtime type and its
        // block must carry the same m_ptr.
        if (obj != null)
        {
            System.Type t1 = this.GetType();
            System.Type t2 = obj.GetType();
            if (t1.Equals(t2))
            {
                AuthorizationEventHandle o = (AuthorizationEventHandle)obj;
                // Two distinct wrapper objects built over blocks with the same m_ptr compare
                // equal; the same pointer under a different runtime type was already rejected by
                // the type check.
                bool value = this.target_->m_ptr == o.target_->m_ptr;
                // Keeps this wrapper reachable until the comparison is finished, so collection
                // cannot release its native block while target_ is being read.
                System.GC.KeepAlive(this);
                return value;
            }
        }
        return false;
    }

	internal unsafe NativeSdk.StdBlock16_23* Target
	{
		get	{
			return target_;
		}
	}


[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources )
	{
            // Both branches call ReleaseNative, so the flag does not change what is released.
            if ( disposeManagedResources ) {
                // dispose managed resources
                ReleaseNative();
            } else {
                ReleaseNative();
            }
	}

	public void Dispose()
	{
		this.Dispose( true );
		// Tells the runtime not to finalize this object, since Dispose(true) has already released
		// the native block.
		System.GC.SuppressFinalize(this);
	}
}
}
