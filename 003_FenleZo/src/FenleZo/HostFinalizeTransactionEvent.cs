/*
 * Wraps a native finalize-transaction event block as a read-only object for managed and COM
 * callers. HostFinalizeTransactionEvent takes its native pointer, identity-based equality and
 * disposal from FinalizeTransactionEventHandle. Every getter reads one named field through
 * Module1.GetValue each time it is called. Nullable struct results pass through the implicit
 * operators of the Optional holders, so a null result shows up as an empty holder and never as a
 * null reference.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class HostFinalizeTransactionEvent : FinalizeTransactionEventHandle, IHostFinalizeTransactionEvent {

        public static string EVENT_TYPE;
        


        internal HostFinalizeTransactionEvent(HostFinalizeTransactionEvent windows_value)
            :
            base((FinalizeTransactionEventHandle) windows_value)
        {
        }

        internal unsafe HostFinalizeTransactionEvent(NativeSdk.StdBlock16_24* psdk_value)
            :
            base( psdk_value)
        {

        }

        static HostFinalizeTransactionEvent()
        {
            // Runs once, before the type is first used; EVENT_TYPE stays public and writable
            // afterwards.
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
                // The HostTransaction? from GetValue becomes an OptionalHostTransaction through
                // its implicit operator, and null gives an empty holder whose has_value() is
                // false.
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


public partial class FinalizeTransactionEventHandle : System.IDisposable
{
    private unsafe NativeSdk.StdBlock16_24* target_;

    private void Destroy()
	{
		ReleaseNative();
	}
  	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	public override unsafe bool Equals(System.Object obj)
    {
        if (obj != null)
        {
            System.Type t1 = this.GetType();
            System.Type t2 = obj.GetType();
            // Only an exact runtime type match is compared further, so a null obj or a wrapper of
            // another type returns false.
            if (t1.Equals(t2))
            {
                FinalizeTransactionEventHandle o = (FinalizeTransactionEventHandle)obj;
                // Compares the native m_ptr of both blocks, so separate wrapper objects over the
                // same native object are equal.
                bool value = this.target_->m_ptr == o.target_->m_ptr;
                // Holds this wrapper alive until the comparison is done, so collection cannot
                // release its native block while target_ is read.
                System.GC.KeepAlive(this);
                return value;
            }
        }
        return false;
    }

	internal unsafe NativeSdk.StdBlock16_24* Target
	{
		get	{
			return target_;
		}
	}


[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources )
	{
            // ReleaseNative runs whichever value is passed.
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
		// Skips finalization for this object, because the native block was released just above.
		System.GC.SuppressFinalize(this);
	}
}
}
