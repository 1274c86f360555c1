/*
 * Presents an installment plan as a COM-visible object that keeps no field of its own. Every
 * property reads or writes one entry through the Target inherited from NativeResourceBase. Each
 * accessor passes Target, plus the property's own name as the key, to Module1.GetValue or
 * Module1.SetValue, so editing a key string changes which entry is touched. Optional values cross
 * as plain nulls: an empty or null wrapper is written as null.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
   #region Installment coclass
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class Installment : NativeResourceBase,
      IInstallment
   {
      internal Installment(Installment windows_value)
         : base(windows_value)
      {
      }

      internal unsafe Installment(NativeSdk.StdBlock16_27* psdk_value)
         : base(psdk_value)
      {
      }

      public Installment() : base() {}

      public unsafe decimal FirstPaymentAmount
      {
         get { return Module1.GetValue<decimal>(Target, "FirstPaymentAmount"); }
         set { Module1.SetValue(Target, "FirstPaymentAmount", value); }
      }

      public unsafe string FirstPaymentDate
      {
         get { return Module1.GetValue<string>(Target, "FirstPaymentDate"); }
         set { Module1.SetValue(Target, "FirstPaymentDate", value); }
      }

      public unsafe OptionalInstallmentType InstallmentType
      {
         get
         {
            // This return compiles only because an implicit conversion exists from
            // InstallmentType? to OptionalInstallmentType.
            return Module1.GetValue<InstallmentType?>(Target, "InstallmentType");
         }
         // A null wrapper, or one where has_value() is false, is stored as a null object;
         // otherwise the enum is unwrapped and boxed.
         set { Module1.SetValue(Target, "InstallmentType", value != null && value.has_value() ? (object)value.get_value() : null); }
      }

      public unsafe string PlanId
      {
         get { return Module1.GetValue<string>(Target, "PlanId"); }
         set { Module1.SetValue(Target, "PlanId", value); }
      }

      public unsafe OptionalInt32 Sequence
      {
         get
         {
            var result = new OptionalInt32();
            var stored = Module1.GetValue<object>(Target, "Sequence");
            // A missing entry leaves result empty; a stored boxed 6 gives has_value() true and
            // get_value() 6. The (int) unbox throws InvalidCastException if the entry holds
            // anything other than a boxed int.
            if (stored != null)
               result.set_value((int)stored);
            return result;
         }
         set { Module1.SetValue(Target, "Sequence", value != null && value.has_value() ? (object)value.get_value() : null); }
      }

      public unsafe decimal TotalAmount
      {
         get { return Module1.GetValue<decimal>(Target, "TotalAmount"); }
         set { Module1.SetValue(Target, "TotalAmount", value); }
      }

      public unsafe OptionalInt32 TotalNumberPayments
      {
         get
         {
            var result = new OptionalInt32();
            var stored = Module1.GetValue<object>(Target, "TotalNumberPayments");
            if (stored != null)
               result.set_value((int)stored);
            return result;
         }
         set { Module1.SetValue(Target, "TotalNumberPayments", value != null && value.has_value() ? (object)value.get_value() : null); }
      }
   }
   #endregion
}
