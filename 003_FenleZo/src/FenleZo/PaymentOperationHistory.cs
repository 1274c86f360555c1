/*
 * Carries one entry of a payment's operation history: an amount, an optional authorized flag, a
 * timestamp string and the operation kind, all fixed at construction and exposed read-only. The
 * internal op_Implicit turns a native history pointer into this struct by reading its boxed Value
 * entry. OptionalPaymentOperationHistory wraps the struct where an entry may be absent, keeping it
 * boxed in a ValueType field with a separate has_value_ flag.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace FenleZo
{
   #region Struct convertor
   [ComVisible(true)]
   public struct PaymentOperationHistory
   {
      /// <summary>
      /// Arguments are positional, with timestamp before payment_operation.
      /// default(PaymentOperationHistory) bypasses this constructor and leaves every field at its
      /// default.
      /// </summary>
      public PaymentOperationHistory(
            decimal amount, 
            Optionalbool authorized,
            string timestamp, 
            PaymentOperation payment_operation)
      {
         amount_ = amount;
         authorized_ = authorized;
         payment_operation_ = payment_operation;
         timestamp_ = timestamp;
      }

      public decimal Amount
      {
         get { return amount_; }
      }

      public Optionalbool Authorized
      {
         get { return authorized_; }
      }

      public PaymentOperation Payment_operation
      {
         get { return payment_operation_; }
      }

      public string Timestamp
      {
         get { return timestamp_; }
      }

      private decimal amount_;
      private Optionalbool authorized_;
      private PaymentOperation payment_operation_;
      private string timestamp_;

      /// <summary>
      /// The native value block holds the boxed struct under "Value".
      /// </summary>
      internal static unsafe PaymentOperationHistory op_Implicit(fenlezo.PaymentOperationHistory* native)
      {
         return Module1.GetValue<PaymentOperationHistory>(native, "Value");
      }
   }
   #endregion

   #region Optional coclass
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed partial class OptionalPaymentOperationHistory : IOptionalPaymentOperationHistory
   {
      public OptionalPaymentOperationHistory(OptionalPaymentOperationHistory orig)
      {
         // value_ is copied only when orig holds an entry, so an empty orig gives an empty copy.
         // orig must not be null.
         if (orig.has_value())
         {
            value_ = orig.get_value();
         }
         has_value_ = orig.has_value();
      }
      public OptionalPaymentOperationHistory()
      {
         value_ = null;
         has_value_ = false;
      }

      public static implicit operator OptionalPaymentOperationHistory(PaymentOperationHistory value)
      {
         OptionalPaymentOperationHistory ret = new OptionalPaymentOperationHistory();
         ret.set_value(value);
         return ret;
      }
      public static implicit operator OptionalPaymentOperationHistory(Nullable<PaymentOperationHistory> value)
      {
         OptionalPaymentOperationHistory ret = new OptionalPaymentOperationHistory();
         if (value != null)
         {
            ret.set_value(value.Value);
         }
         return ret;
      }
      public static implicit operator Nullable<PaymentOperationHistory>(OptionalPaymentOperationHistory value)
      {
         if (value.has_value())
         {
            return value.get_value();
         }
         else
         {
            return null;
         }
      }

      [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
      internal static unsafe void op_Implicit(ref OptionalPaymentOperationHistory a, NativeSdk.NativeOptionalPaymentOperationHistory* value)
      {
         // Replaces the caller's reference with a wrapper built by the pointer-taking constructor
         // from the native optional block.
         a = new OptionalPaymentOperationHistory(value);
      }

      #region External Interface (from SDK)
      [return: MarshalAs(UnmanagedType.U1)]
      public bool has_value()
      {
         return has_value_;
      }
      public PaymentOperationHistory get_value()
      {
         // Unboxing yields a copy of the stored struct. On an empty wrapper value_ is null and the
         // cast throws NullReferenceException.
         return (PaymentOperationHistory)value_;
      }
      #endregion

      #region Data members
      private ValueType value_;
      private bool has_value_;
      #endregion
   };
   #endregion
}
