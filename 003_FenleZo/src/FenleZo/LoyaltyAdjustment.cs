namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class LoyaltyAdjustment : LoyaltyAdjustmentHandle, ILoyaltyAdjustment {

        /// <summary>
        /// The base receives the other wrapper as is, so the base decides whether the native target
        /// is shared.
        /// </summary>
        internal LoyaltyAdjustment(LoyaltyAdjustment windows_value)
            :
            base((LoyaltyAdjustmentHandle) windows_value)
        {
        }

        internal unsafe LoyaltyAdjustment(NativeSdk.StdBlock16_29* psdk_value)
            :
            base( psdk_value)
        {

        }
    }


public partial class LoyaltyAdjustmentHandle : System.IDisposable
{
    private unsafe NativeSdk.StdBlock16_29* target_;

    private void Destroy()
	{
		udy();
	}
  	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
	public override unsafe bool Equals(System.Object obj)
    {
        // Only objects of the same runtime type can compare equal; null returns false.
        if (obj != null)
        {
            System.Type t1 = this.GetType();
            System.Type t2 = obj.GetType();
            if (t1.Equals(t2))
            {
                LoyaltyAdjustmentHandle o = (LoyaltyAdjustmentHandle)obj;
                // Identity is by native pointer, not by the managed reference.
                bool value = this.target_->m_ptr == o.target_->m_ptr;
                // Keeps this handle alive through the pointer comparison so its target is not
                // freed during the read.
                System.GC.KeepAlive(this);
                return value;
            }
        }
        return false;
    }

	internal unsafe NativeSdk.StdBlock16_29* Target
	{
		get	{
			return target_;
		}
	}


[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources )
	{
            // Release is the same on both paths; the flag only picks the branch.
            if ( disposeManagedResources ) {
                // dispose managed resources
                udy();
            } else {
                udy();
            }
	}

	public void Dispose()
	{
		// Disposes first, then suppresses finalization so the native object is released once.
		this.Dispose( true );
		System.GC.SuppressFinalize(this);
	}
}
}
