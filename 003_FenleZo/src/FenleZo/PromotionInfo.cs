/*
 * Describes a promotion's terms as an immutable struct set once by its constructor: Apr,
 * AprAfterPromo, whether each is variable, a duration and a description. The bool parameters and
 * getters carry MarshalAs U1, so they marshal as one-byte booleans. OptionalPromotionInfo boxes a
 * PromotionInfo in a ValueType field with a has_value_ flag, and its implicit operators move
 * between it, PromotionInfo and Nullable<PromotionInfo>. Promotion.PromotionInfo relies on the
 * Nullable route.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace FenleZo
{
   #region Struct convertor
   [ComVisible(true)]
   public struct PromotionInfo
   {
      /// <summary>
      /// The two flags come first, then the decimals and strings, unlike the field order. For
      /// example, new PromotionInfo(true, false, 19.99m, 24.99m, ...) gives VariableApr true,
      /// VariableAprAfterPromo false and AprAfterPromo 24.99.
      /// </summary>
      public PromotionInfo(
      [MarshalAs(UnmanagedType.U1)] bool variableApr, 
      [MarshalAs(UnmanagedType.U1)] bool variableAprAfterPromo,
         decimal apr, decimal aprAfterPromo, 
         string duration, string promotionDescription)
      {
         apr_ = apr;
         aprAfterPromo_ = aprAfterPromo;
         duration_ = duration;
         promotionDescription_ = promotionDescription;
         variableApr_ = variableApr;
         variableAprAfterPromo_ = variableAprAfterPromo;
      }

      public decimal Apr
      {
         get { return apr_; }
      }

      public decimal AprAfterPromo
      {
         get { return aprAfterPromo_; }
      }

      public string Duration
      {
         get { return duration_; }
      }

      public string PromotionDescription
      {
         get { return promotionDescription_; }
      }

      public bool VariableApr
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get { return variableApr_; }
      }

      public bool VariableAprAfterPromo
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get { return variableAprAfterPromo_; }
      }

      private decimal apr_;
      private decimal aprAfterPromo_;
      private string duration_;
      private string promotionDescription_;
      private bool variableApr_;
      private bool variableAprAfterPromo_;

      /// <summary>
      /// The native value block holds the boxed struct under "Value".
      /// </summary>
      internal static unsafe PromotionInfo op_Implicit(fenlezo.PromotionInfo* native)
      {
         return Module1.GetValue<PromotionInfo>(native, "Value");
      }
   }
   #endregion

   #region Optional coclass
   [ComVisible(true)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed partial class OptionalPromotionInfo : IOptionalPromotionInfo
   {
      public OptionalPromotionInfo(OptionalPromotionInfo orig)
      {
         // An empty orig leaves value_ null. orig itself must not be null.
         if (orig.has_value())
         {
            value_ = orig.get_value();
         }
         has_value_ = orig.has_value();
      }
      public OptionalPromotionInfo()
      {
         value_ = null;
         has_value_ = false;
      }

      public static implicit operator OptionalPromotionInfo(PromotionInfo value)
      {
         OptionalPromotionInfo ret = new OptionalPromotionInfo();
         ret.set_value(value);
         return ret;
      }
      public static implicit operator OptionalPromotionInfo(Nullable<PromotionInfo> value)
      {
         OptionalPromotionInfo ret = new OptionalPromotionInfo();
         // A Nullable without a value yields an empty wrapper, which is how a missing entry read
         // by Promotion ends up with has_value() false.
         if (value != null)
         {
            ret.set_value(value.Value);
         }
         return ret;
      }
      public static implicit operator Nullable<PromotionInfo>(OptionalPromotionInfo value)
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
      internal static unsafe void op_Implicit(ref OptionalPromotionInfo a, NativeSdk.NativeOptionalPromotionInfo* value)
      {
         // Replaces the caller's reference with a wrapper built by the pointer-taking constructor
         // from the native optional block.
         a = new OptionalPromotionInfo(value);
      }

      #region External Interface (from SDK)
      [return: MarshalAs(UnmanagedType.U1)]
      public bool has_value()
      {
         return has_value_;
      }
      public PromotionInfo get_value()
      {
         // Unboxing returns a copy of the stored struct and throws NullReferenceException when the
         // wrapper is empty.
         return (PromotionInfo)value_;
      }
      #endregion

      #region Data members
      private ValueType value_;
      private bool has_value_;
      #endregion
   };
   #endregion
}
