/*
 * Wraps a native merchant account record as a disposable, COM-visible object with two string
 * properties, account id and account type. Each property is read and written by passing Target and
 * its property name to Module1. The handle base class owns the native pointer, treats two handles
 * of the exact same type as equal when the first eight bytes they point to match, and calls
 * destroyUnsafe through destroy_ on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace FenleZo
{
   #region Base class

   public partial class NativeMerchantAccountHandle : IDisposable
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

         NativeMerchantAccountHandle other = (NativeMerchantAccountHandle)obj;
         bool ret = (*(long*)target_ == *(long*)other.target_);
         GC.KeepAlive(this);
         return ret;
      }

      internal unsafe NativeSdk.StdBlock16_37* Target { get { return target_; } }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         destroy_();
      }

      #region IDisposable Members
      public void Dispose()
      {
         // Dispose() passes true, after which GC.SuppressFinalize stops any finalizer from running
         // for this instance.
         Dispose(true);
         GC.SuppressFinalize(this);
      }
      #endregion

      #region Data members
      unsafe private NativeSdk.StdBlock16_37*  target_;
      #endregion
    };

   #endregion

   #region MerchantAccount coclass
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class MerchantAccount : NativeMerchantAccountHandle,
      IMerchantAccount
   {
      internal MerchantAccount(MerchantAccount windows_value)
         : base(windows_value)
      {
      }

      internal unsafe MerchantAccount(NativeSdk.StdBlock16_37* psdk_value)
         : base(psdk_value)
      {
      }

      public MerchantAccount() : base() {}

      public unsafe string AccountId
      {
         get { return Module1.GetValue<string>(Target, "AccountId"); }
         // The string is handed to SetValue exactly as given, including null, with no check here.
         set { Module1.SetValue(Target, "AccountId", value); }
      }

      public unsafe string AccountType
      {
         get { return Module1.GetValue<string>(Target, "AccountType"); }
         set { Module1.SetValue(Target, "AccountType", value); }
      }
   }
   #endregion
}
