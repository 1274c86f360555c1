/*
 * Wraps a native loyalty identifier block so callers can read and set a customer's loyalty
 * details: consumer and program ids, contact data, payload and points balance. Each property
 * forwards to Module1.GetValue or SetValue on a named field, so reads come from the native block
 * and writes go straight into it. LoyaltyIdentifierHandle supplies the native pointer, identity
 * equality and disposal, and LoyaltyAdjustment adds these objects to its lists by their Target.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class LoyaltyIdentifier : LoyaltyIdentifierHandle, ILoyaltyIdentifier {

        internal LoyaltyIdentifier(LoyaltyIdentifier windows_value)
            :
            base(windows_value)
        {
        }

        internal unsafe LoyaltyIdentifier(NativeSdk.StdBlock16_31* psdk_value)
            :
            base( psdk_value)
        {

        }

        /// <summary>
        /// Public parameterless construction leaves the setup of the native block to the base
        /// constructor.
        /// </summary>
        public LoyaltyIdentifier() : base() {}

        public unsafe string ConsumerId
        {
            get { return Module1.GetValue<string>(Target, "ConsumerId"); }
            set { Module1.SetValue(Target, "ConsumerId", value); }
        }

        public unsafe string CustomerEmail
        {
            get { return Module1.GetValue<string>(Target, "CustomerEmail"); }
            set { Module1.SetValue(Target, "CustomerEmail", value); }
        }

        public unsafe string[] CustomerLoyaltyId
        {
            // Both accessors clone the array, so the caller and the native field do not share one
            // array, and changing an element of a returned array does not change the stored list.
            // A null array passes through as null.
            get { return (string[])Module1.GetValue<string[]>(Target, "CustomerLoyaltyId")?.Clone(); }
            set { Module1.SetValue(Target, "CustomerLoyaltyId", (string[])value?.Clone()); }
        }

        public unsafe string CustomerName
        {
            get { return Module1.GetValue<string>(Target, "CustomerName"); }
            set { Module1.SetValue(Target, "CustomerName", value); }
        }

        public unsafe string CustomerPhoneNumber
        {
            get { return Module1.GetValue<string>(Target, "CustomerPhoneNumber"); }
            set { Module1.SetValue(Target, "CustomerPhoneNumber", value); }
        }

        public unsafe string LoyaltyPayload
        {
            get { return Module1.GetValue<string>(Target, "LoyaltyPayload"); }
            set { Module1.SetValue(Target, "LoyaltyPayload", value); }
        }

        public unsafe string LoyaltyPointsBalance
        {
            get { return Module1.GetValue<string>(Target, "LoyaltyPointsBalance"); }
            // The balance is a string and is stored and returned without numeric parsing.
            set { Module1.SetValue(Target, "LoyaltyPointsBalance", value); }
        }

        public unsafe string ProgramId
        {
            get { return Module1.GetValue<string>(Target, "ProgramId"); }
            set { Module1.SetValue(Target, "ProgramId", value); }
        }
    }


public partial class LoyaltyIdentifierHandle : System.IDisposable
{
    private unsafe NativeSdk.StdBlock16_31* target_;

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
            if (t1.Equals(t2))
            {
                LoyaltyIdentifierHandle o = (LoyaltyIdentifierHandle)obj;
                // Separate wrappers of the same runtime type over blocks with the same m_ptr
                // compare equal.
                bool value = this.target_->m_ptr == o.target_->m_ptr;
                // Keeps this wrapper alive until the comparison is finished, so its native block
                // is not released while target_ is read.
                System.GC.KeepAlive(this);
                return value;
            }
        }
        return false;
    }

	internal unsafe NativeSdk.StdBlock16_31* Target
	{
		get	{
			return target_;
		}
	}


[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources )
	{
            if ( disposeManagedResources ) {
                // dispose managed resources
                ReleaseNative();
            } else {
                ReleaseNative();
            }
	}

	public void Dispose()
	{
		// Releases the native block and then suppresses finalization for this object.
		this.Dispose( true );
		System.GC.SuppressFinalize(this);
	}
}
}
