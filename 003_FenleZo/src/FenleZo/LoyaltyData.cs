/*
 * Wraps a native loyalty record in a disposable, COM-visible object with two read-only views: its
 * LoyaltyType, and a Promotion obtained through Module1.GetObject. The handle base class holds the
 * native pointer. It treats two handles of the exact same type as equal when the first eight bytes
 * they point to match, and it calls destroyUnsafe through destroy_ on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace FenleZo
{
   #region Base class

   public partial class NativeLoyaltyHandle : IDisposable
   {
      [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
      private void destroy_()
      {
         destroyUnsafe();
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public override unsafe bool Equals(Object obj)
      {
         if (obj == null)
            return false;
         if (!GetType().Equals(obj.GetType()))
            return false;

         NativeLoyaltyHandle other = (NativeLoyaltyHandle)obj;
         // Reads one 64-bit value at each target_ address, so both pointers must be valid.
         // GC.KeepAlive keeps this instance reachable until the read has finished.
         bool ret = (*(long*)target_ == *(long*)other.target_);
         GC.KeepAlive(this);
         return ret;
      }

      internal unsafe NativeSdk.StdBlock16_30* Target { get { return target_; } }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         destroy_();
      }

      #region IDisposable Members
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
      #endregion

      #region Data members
      unsafe private NativeSdk.StdBlock16_30*  target_;
      #endregion
    };

   #endregion

   #region LoyaltyData coclass
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class LoyaltyData : NativeLoyaltyHandle,
      ILoyaltyData
   {
      internal LoyaltyData(LoyaltyData windows_value)
         : base(windows_value)
      {
      }

      internal unsafe LoyaltyData(NativeSdk.StdBlock16_30* psdk_value)
         : base(psdk_value)
      {
      }

      public LoyaltyData() : base() {}

      public unsafe Promotion AsPromotion
      {
         // Passes the Promotion block type, the Promotion wrapper type and the address of
         // ToManagedPromotion, so GetObject receives the routine that turns the native entry into
         // a Promotion.
         get { return Module1.GetObject<NativeSdk.StdBlock16_50, Promotion>(Target, "AsPromotion", &Module1.ToManagedPromotion); }
      }

      public unsafe LoyaltyType Type
      {
         get { return Module1.GetValue<LoyaltyType>(Target, "Type"); }
      }
   }
   #endregion
}
