using System.Runtime.InteropServices;


namespace FenleZo
{
   #region Struct convertor
   /// <summary>
   /// Typed view of receipt data. Only the cardholder verification method is given as an optional
   /// value, not a string.
   /// </summary>
   [ComVisible(true)]
   public struct ReceiptDataTyped
   {
      public ReceiptDataTyped(
            OptionalAuthorizationMethod cvmType)
      {
         cvmType_ = cvmType;
      }

      /// <summary>
      /// May hold no value when the verification method is unknown.
      /// </summary>
      public OptionalAuthorizationMethod CvmType
      {
         get { return cvmType_; }
      }

      private OptionalAuthorizationMethod cvmType_;
   }
   #endregion
}
