/*
 * Wraps a native block of medical spending amounts, one decimal per category, as a disposable
 * COM-visible object. Each amount property reads or writes its entry by passing Target and its own
 * property name to Module1. SetWithMedicalAmounts fills all five amounts in one call by going
 * through those same setters. The handle base holds the native pointer, compares two handles of
 * the exact same type by the first eight bytes each points to, and frees the pointer with
 * destroyUnsafe on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace FenleZo
{
   #region Base class

   public partial class NativeMedicalAmountsHandle : IDisposable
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
         // GetType equality rejects subclasses and other handle types, so only wrappers of the
         // identical type can compare equal.
         if (!GetType().Equals(obj.GetType()))
            return false;

         NativeMedicalAmountsHandle other = (NativeMedicalAmountsHandle)obj;
         bool ret = (*(long*)target_ == *(long*)other.target_);
         GC.KeepAlive(this);
         return ret;
      }

      internal unsafe NativeSdk.StdBlock16_34* Target { get { return target_; } }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // Runs destroy_ for either value of disposing. Dispose() passes true and then suppresses
         // finalization.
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
      unsafe private NativeSdk.StdBlock16_34*  target_;
      #endregion
    };

   #endregion

   #region MedicalAmounts coclass
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class MedicalAmounts : NativeMedicalAmountsHandle,
      IMedicalAmounts
   {
      internal MedicalAmounts(MedicalAmounts windows_value)
         : base(windows_value)
      {
      }

      internal unsafe MedicalAmounts(NativeSdk.StdBlock16_34* psdk_value)
         : base(psdk_value)
      {
      }

      public MedicalAmounts() : base() {}

      public void SetWithMedicalAmounts(decimal amountHealthcare, decimal amountPrescription, decimal amountVision, decimal amountClinic, decimal amountDental)
      {
         // Each amount is written by its own SetValue call, in this order, so if a later setter
         // throws, the earlier amounts stay written. The parameter amountHealthcare feeds
         // AmountHealthCare. For example, (12.50, 0, 0, 0, 0) sets health care to 12.50 and the
         // other four amounts to zero.
         AmountHealthCare = amountHealthcare;
         AmountPrescription = amountPrescription;
         AmountVision = amountVision;
         AmountClinic = amountClinic;
         AmountDental = amountDental;
      }

      public unsafe decimal AmountClinic
      {
         get { return Module1.GetValue<decimal>(Target, "AmountClinic"); }
         set { Module1.SetValue(Target, "AmountClinic", value); }
      }

      public unsafe decimal AmountDental
      {
         get { return Module1.GetValue<decimal>(Target, "AmountDental"); }
         set { Module1.SetValue(Target, "AmountDental", value); }
      }

      public unsafe decimal AmountHealthCare
      {
         get { return Module1.GetValue<decimal>(Target, "AmountHealthCare"); }
         set { Module1.SetValue(Target, "AmountHealthCare", value); }
      }

      public unsafe decimal AmountPrescription
      {
         get { return Module1.GetValue<decimal>(Target, "AmountPrescription"); }
         set { Module1.SetValue(Target, "AmountPrescription", value); }
      }

      public unsafe decimal AmountVision
      {
         get { return Module1.GetValue<decimal>(Target, "AmountVision"); }
         set { Module1.SetValue(Target, "AmountVision", value); }
      }
   }
   #endregion
}
