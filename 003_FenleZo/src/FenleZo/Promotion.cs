/*
 * Wraps a native promotion record as a disposable, COM-visible object with a read-only code, a
 * disclosure and optional promotion details. Each property passes Target and its own name to
 * Module1. PromotionInfo is read as a nullable struct and handed back as an OptionalPromotionInfo.
 * Promotion has only internal constructors; LoyaltyData.AsPromotion obtains instances through
 * Module1.GetObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;


namespace FenleZo
{
   #region Base class

   public partial class NativePromotionHandle : IDisposable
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

         NativePromotionHandle other = (NativePromotionHandle)obj;
         // Compares one 64-bit value at each handle's native address rather than the managed
         // references, so two separate wrappers over matching native data are equal.
         bool ret = (*(long*)target_ == *(long*)other.target_);
         GC.KeepAlive(this);
         return ret;
      }

      internal unsafe NativeSdk.StdBlock16_50* Target { get { return target_; } }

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
      unsafe private NativeSdk.StdBlock16_50*  target_;
      #endregion
    };

   #endregion

   #region Promotion coclass
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class Promotion : NativePromotionHandle,
      IPromotion
   {
      internal Promotion(Promotion windows_value)
         : base(windows_value)
      {
      }

      internal unsafe Promotion(NativeSdk.StdBlock16_50* psdk_value)
         : base(psdk_value)
      {
      }

      public unsafe string PromotionCode
      {
         get { return Module1.GetValue<string>(Target, "PromotionCode"); }
      }

      public unsafe string PromotionDisclosure
      {
         get { return Module1.GetValue<string>(Target, "PromotionDisclosure"); }
      }

      public unsafe OptionalPromotionInfo PromotionInfo
      {
         get
         {
            // The result passes through OptionalPromotionInfo's implicit operator from
            // Nullable<PromotionInfo>: a null read becomes an empty wrapper, and a present struct
            // is stored into it.
            return Module1.GetValue<PromotionInfo?>(Target, "PromotionInfo");
         }
      }
   }
   #endregion
}
