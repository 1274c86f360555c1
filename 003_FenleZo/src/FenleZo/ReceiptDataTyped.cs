/*
 * Holds one OptionalAuthorizationMethod as a read-only struct, built by its constructor or,
 * internally, from a native pointer by reading its boxed Value entry.
 */
using System.Runtime.InteropServices;


namespace FenleZo
{
   #region Struct convertor
   [ComVisible(true)]
   public struct ReceiptDataTyped
   {
      public ReceiptDataTyped(
            OptionalAuthorizationMethod cvmType)
      {
         cvmType_ = cvmType;
      }

      public OptionalAuthorizationMethod CvmType
      {
         get { return cvmType_; }
      }

      private OptionalAuthorizationMethod cvmType_;

      /// <summary>
      /// The native value block holds the boxed struct under "Value".
      /// </summary>
      internal static unsafe ReceiptDataTyped op_Implicit(fenlezo.ReceiptDataTyped* native)
      {
         return Module1.GetValue<ReceiptDataTyped>(native, "Value");
      }
   }
   #endregion
}
