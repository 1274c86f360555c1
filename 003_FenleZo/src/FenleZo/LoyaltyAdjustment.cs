/*
 * Wraps a native loyalty adjustment block so callers can read and change its publisher fields and
 * the lists of loyalty identifiers and offers attached to it. Scalar properties read and write
 * named fields through Module1.GetValue and SetValue on each access. The list methods share one
 * pattern: read the stored array of native objects, build a new array with entries added or
 * removed, and write the whole array back. The list getters wrap each stored native block in a
 * managed object.
 */
namespace FenleZo
{
using System;
using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class LoyaltyAdjustment : LoyaltyAdjustmentHandle, ILoyaltyAdjustment {

        internal LoyaltyAdjustment(LoyaltyAdjustment windows_value)
            :
            base(windows_value)
        {
        }

        internal unsafe LoyaltyAdjustment(NativeSdk.StdBlock16_29* psdk_value)
            :
            base( psdk_value)
        {

        }

        public unsafe void AddLoyaltyIdentifier(LoyaltyIdentifier loyaltyIdentifier)
        {
            // A null identifier is ignored; otherwise the single item goes through the array
            // version, so both methods share one update path.
            if (loyaltyIdentifier == null)
                return;
            AddLoyaltyIdentifiers(new LoyaltyIdentifier[] { loyaltyIdentifier });
        }

        public unsafe void AddLoyaltyIdentifiers(LoyaltyIdentifier[] loyaltyIdentifiers)
        {
            if (loyaltyIdentifiers == null)
                return;
            // An unset list is treated as empty, so the first add creates the array.
            var stored = Module1.GetValue<NativeSdk.NativeObject[]>(Target, "LoyaltyIdentifiers") ?? new NativeSdk.NativeObject[0];
            var updated = new System.Collections.Generic.List<NativeSdk.NativeObject>(stored);
            // Null entries are skipped and no duplicate check is made: adding [a, null, b] to a
            // stored [x] writes [x, a, b], and adding a again would store it twice.
            foreach (var item in loyaltyIdentifiers)
            {
                if (item != null)
                    updated.Add(Module1.ObjectOf(item.Target));
            }
            // The whole array is written back in one SetValue call, which replaces the previous
            // list.
            Module1.SetValue(Target, "LoyaltyIdentifiers", updated.ToArray());
        }

        public unsafe void AddLoyaltyOffer(Offer offer)
        {
            if (offer == null)
                return;
            AddLoyaltyOffers(new Offer[] { offer });
        }

        public unsafe void AddLoyaltyOffers(Offer[] offers)
        {
            if (offers == null)
                return;
            // Same read, append and write-back steps as AddLoyaltyIdentifiers, applied to the
            // offer list.
            var stored = Module1.GetValue<NativeSdk.NativeObject[]>(Target, "LoyaltyOffers") ?? new NativeSdk.NativeObject[0];
            var updated = new System.Collections.Generic.List<NativeSdk.NativeObject>(stored);
            foreach (var item in offers)
            {
                if (item != null)
                    updated.Add(Module1.ObjectOf(item.Target));
            }
            Module1.SetValue(Target, "LoyaltyOffers", updated.ToArray());
        }

        public unsafe void RemoveLoyaltyIdentifier(LoyaltyIdentifier loyaltyIdentifier)
        {
            // The list is read before the null check, and nothing is written when either the
            // argument or the stored list is null.
            var stored = Module1.GetValue<NativeSdk.NativeObject[]>(Target, "LoyaltyIdentifiers");
            if (loyaltyIdentifier == null || stored == null)
                return;
            var removed = Module1.ObjectOf(loyaltyIdentifier.Target);
            // FindAll keeps only entries not equal to removed, so every matching entry goes: [a,
            // b, a] minus a writes [b], and an identifier that is not in the list writes back an
            // unchanged copy.
            Module1.SetValue(Target, "LoyaltyIdentifiers", System.Array.FindAll(stored, o => o != removed));
        }

        public unsafe void RemoveLoyaltyOffer(Offer offer)
        {
            var stored = Module1.GetValue<NativeSdk.NativeObject[]>(Target, "LoyaltyOffers");
            if (offer == null || stored == null)
                return;
            var removed = Module1.ObjectOf(offer.Target);
            Module1.SetValue(Target, "LoyaltyOffers", System.Array.FindAll(stored, o => o != removed));
        }

        public unsafe LoyaltyIdentifier[] LoyaltyIdentifiers
        {
            // Builds the managed array from the stored native blocks through the
            // WrapLoyaltyIdentifier function pointer.
            get { return Module1.GetObjects<NativeSdk.StdBlock16_31, LoyaltyIdentifier>(Target, "LoyaltyIdentifiers", &Module1.WrapLoyaltyIdentifier); }
        }

        public unsafe Offer[] LoyaltyOffers
        {
            get { return Module1.GetObjects<NativeSdk.StdBlock16_40, Offer>(Target, "LoyaltyOffers", &Module1.ToManagedOffer); }
        }

        public unsafe string Publisher
        {
            get { return Module1.GetValue<string>(Target, "Publisher"); }
            set { Module1.SetValue(Target, "Publisher", value); }
        }

        public unsafe string PublisherId
        {
            get { return Module1.GetValue<string>(Target, "PublisherId"); }
            set { Module1.SetValue(Target, "PublisherId", value); }
        }

        public unsafe string QrCodeString
        {
            get { return Module1.GetValue<string>(Target, "QrCodeString"); }
            set { Module1.SetValue(Target, "QrCodeString", value); }
        }
    }


public partial class LoyaltyAdjustmentHandle : System.IDisposable
{
    private unsafe NativeSdk.StdBlock16_29* target_;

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
                LoyaltyAdjustmentHandle o = (LoyaltyAdjustmentHandle)obj;
                // Wrappers are equal when they have the same runtime type and their native blocks
                // share the same m_ptr.
                bool value = this.target_->m_ptr == o.target_->m_ptr;
                // Keeps this wrapper reachable until the pointer read is done, so its native block
                // cannot be released in the middle of the comparison.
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
            // Either flag value leads to ReleaseNative.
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
		System.GC.SuppressFinalize(this);
	}
}
}
