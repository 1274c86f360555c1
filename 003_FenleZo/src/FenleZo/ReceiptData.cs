/*
 * Holds one payment receipt as an immutable struct of forty-seven strings, among them merchant
 * details, amounts, card and terminal identifiers, authorization values, result fields and
 * encrypted values. The constructor takes every field positionally, and each property returns its
 * field unchanged, so nothing is parsed, formatted or checked here; amounts, timestamps and dates
 * stay exactly as supplied. The internal op_Implicit builds one from a native receipt pointer.
 * OptionalReceiptData wraps the struct where a receipt may be absent, boxing it in a ValueType
 * field beside a has_value_ flag.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace FenleZo
{
   #region Struct convertor
   [ComVisible(true)]
   public struct ReceiptData
   {
      /// <summary>
      /// All forty-seven parameters are strings, so an argument passed in the wrong position still
      /// compiles and silently lands in the wrong field. The order runs from receiptCopy, through
      /// the merchant lines, amounts, card and terminal identifiers, authorization values and
      /// result fields, to encryptedKsn last. Nothing is validated or trimmed, and null is stored
      /// as null.
      /// </summary>
      public ReceiptData(
         string receiptCopy,
         string offlineDeletedReceipt,
         string offlineDeletedTimeStamp,
         string transactionType,
         string merchantName,
         string merchantAddress1,
         string merchantAddress2,
         string merchantAddress3,
         string merchantAddress4,
         string merchantPhoneNumber,
         string merchantRegNumber,
         string transactionTimeStamp,
         string currency,
         string transactionAmount,
         string taxAmount,
         string cashbackAmount,
         string surchargeAmount,
         string tipsAmount,
         string totalAmount,
         string apmName,
         string cvmType,
         string cardBrand,
         string psn,
         string paymentInstrument,
         string maskedPAN,
         string poiSerialNumber,
         string terminalID,
         string acquirerName,
         string acquirerID,
         string merchantID,
         string atc,
         string aed,
         string aid,
         string authSource,
         string acType,
         string acValue,
         string arc,
         string authCode,
         string refNumber,
         string tvr,
         string tsi,
         string transactionResult,
         string transactionResultCode,
         string rejectionReason,
         string expiryDate,
         string encryptedPan,
         string encryptedKsn)
      {
         // Fields are assigned alphabetically rather than in parameter order. Each parameter feeds
         // exactly one field, so a new field needs a parameter, an assignment here, a property and
         // a backing declaration below.
         acType_ = acType;
         acValue_ = acValue;
         acquirerID_ = acquirerID;
         acquirerName_ = acquirerName;
         aed_ = aed;
         aid_ = aid;
         apmName_ = apmName;
         arc_ = arc;
         atc_ = atc;
         authCode_ = authCode;
         authSource_ = authSource;
         cardBrand_ = cardBrand;
         cashbackAmount_ = cashbackAmount;
         currency_ = currency;
         cvmType_ = cvmType;
         encryptedKsn_ = encryptedKsn;
         encryptedPan_ = encryptedPan;
         expiryDate_ = expiryDate;
         maskedPAN_ = maskedPAN;
         merchantAddress1_ = merchantAddress1;
         merchantAddress2_ = merchantAddress2;
         merchantAddress3_ = merchantAddress3;
         merchantAddress4_ = merchantAddress4;
         merchantID_ = merchantID;
         merchantName_ = merchantName;
         merchantPhoneNumber_ = merchantPhoneNumber;
         merchantRegNumber_ = merchantRegNumber;
         offlineDeletedReceipt_ = offlineDeletedReceipt;
         offlineDeletedTimeStamp_ = offlineDeletedTimeStamp;
         paymentInstrument_ = paymentInstrument;
         poiSerialNumber_ = poiSerialNumber;
         psn_ = psn;
         receiptCopy_ = receiptCopy;
         refNumber_ = refNumber;
         rejectionReason_ = rejectionReason;
         surchargeAmount_ = surchargeAmount;
         taxAmount_ = taxAmount;
         terminalID_ = terminalID;
         tipsAmount_ = tipsAmount;
         totalAmount_ = totalAmount;
         transactionAmount_ = transactionAmount;
         transactionResult_ = transactionResult;
         transactionResultCode_ = transactionResultCode;
         transactionTimeStamp_ = transactionTimeStamp;
         transactionType_ = transactionType;
         tsi_ = tsi;
         tvr_ = tvr;
      }

      public string AcType
      {
         get { return acType_; }
      }

      public string AcValue
      {
         get { return acValue_; }
      }

      public string AcquirerID
      {
         get { return acquirerID_; }
      }

      public string AcquirerName
      {
         get { return acquirerName_; }
      }

      public string Aed
      {
         get { return aed_; }
      }

      public string Aid
      {
         get { return aid_; }
      }

      public string ApmName
      {
         get { return apmName_; }
      }

      public string Arc
      {
         get { return arc_; }
      }

      public string Atc
      {
         get { return atc_; }
      }

      public string AuthCode
      {
         get { return authCode_; }
      }

      public string AuthSource
      {
         get { return authSource_; }
      }

      public string CardBrand
      {
         get { return cardBrand_; }
      }

      /// <summary>
      /// CashbackAmount, SurchargeAmount, TaxAmount, TipsAmount, TotalAmount and TransactionAmount
      /// are kept as supplied strings. Nothing here sums them or checks the total against its
      /// parts, so a caller needing numbers must parse them and handle an empty or null value.
      /// </summary>
      public string CashbackAmount
      {
         get { return cashbackAmount_; }
      }

      public string Currency
      {
         get { return currency_; }
      }

      public string CvmType
      {
         get { return cvmType_; }
      }

      /// <summary>
      /// EncryptedKsn and EncryptedPan are returned exactly as passed in; no decryption or masking
      /// happens in this struct, and MaskedPAN is likewise just the stored string.
      /// </summary>
      public string EncryptedKsn
      {
         get { return encryptedKsn_; }
      }

      public string EncryptedPan
      {
         get { return encryptedPan_; }
      }

      public string ExpiryDate
      {
         get { return expiryDate_; }
      }

      public string MaskedPAN
      {
         get { return maskedPAN_; }
      }

      /// <summary>
      /// The four merchant address lines are independent fields, and an unused line holds whatever
      /// the constructor received, possibly null or empty.
      /// </summary>
      public string MerchantAddress1
      {
         get { return merchantAddress1_; }
      }

      public string MerchantAddress2
      {
         get { return merchantAddress2_; }
      }

      public string MerchantAddress3
      {
         get { return merchantAddress3_; }
      }

      public string MerchantAddress4
      {
         get { return merchantAddress4_; }
      }

      public string MerchantID
      {
         get { return merchantID_; }
      }

      public string MerchantName
      {
         get { return merchantName_; }
      }

      public string MerchantPhoneNumber
      {
         get { return merchantPhoneNumber_; }
      }

      public string MerchantRegNumber
      {
         get { return merchantRegNumber_; }
      }

      /// <summary>
      /// OfflineDeletedReceipt and OfflineDeletedTimeStamp are plain strings like the rest, and
      /// their contents are not interpreted here.
      /// </summary>
      public string OfflineDeletedReceipt
      {
         get { return offlineDeletedReceipt_; }
      }

      public string OfflineDeletedTimeStamp
      {
         get { return offlineDeletedTimeStamp_; }
      }

      public string PaymentInstrument
      {
         get { return paymentInstrument_; }
      }

      public string PoiSerialNumber
      {
         get { return poiSerialNumber_; }
      }

      public string Psn
      {
         get { return psn_; }
      }

      public string ReceiptCopy
      {
         get { return receiptCopy_; }
      }

      public string RefNumber
      {
         get { return refNumber_; }
      }

      public string RejectionReason
      {
         get { return rejectionReason_; }
      }

      public string SurchargeAmount
      {
         get { return surchargeAmount_; }
      }

      public string TaxAmount
      {
         get { return taxAmount_; }
      }

      public string TerminalID
      {
         get { return terminalID_; }
      }

      public string TipsAmount
      {
         get { return tipsAmount_; }
      }

      public string TotalAmount
      {
         get { return totalAmount_; }
      }

      public string TransactionAmount
      {
         get { return transactionAmount_; }
      }

      public string TransactionResult
      {
         get { return transactionResult_; }
      }

      public string TransactionResultCode
      {
         get { return transactionResultCode_; }
      }

      /// <summary>
      /// TransactionTimeStamp, like ExpiryDate, stays an unparsed string, so its format is whatever
      /// the constructor was given.
      /// </summary>
      public string TransactionTimeStamp
      {
         get { return transactionTimeStamp_; }
      }

      public string TransactionType
      {
         get { return transactionType_; }
      }

      public string Tsi
      {
         get { return tsi_; }
      }

      public string Tvr
      {
         get { return tvr_; }
      }

      /// <summary>
      /// The backing fields are private and only the constructor writes them, so a ReceiptData
      /// keeps its values after construction. default(ReceiptData) has every field null.
      /// </summary>
      private string acType_;
      private string acValue_;
      private string acquirerID_;
      private string acquirerName_;
      private string aed_;
      private string aid_;
      private string apmName_;
      private string arc_;
      private string atc_;
      private string authCode_;
      private string authSource_;
      private string cardBrand_;
      private string cashbackAmount_;
      private string currency_;
      private string cvmType_;
      private string encryptedKsn_;
      private string encryptedPan_;
      private string expiryDate_;
      private string maskedPAN_;
      private string merchantAddress1_;
      private string merchantAddress2_;
      private string merchantAddress3_;
      private string merchantAddress4_;
      private string merchantID_;
      private string merchantName_;
      private string merchantPhoneNumber_;
      private string merchantRegNumber_;
      private string offlineDeletedReceipt_;
      private string offlineDeletedTimeStamp_;
      private string paymentInstrument_;
      private string poiSerialNumber_;
      private string psn_;
      private string receiptCopy_;
      private string refNumber_;
      private string rejectionReason_;
      private string surchargeAmount_;
      private string taxAmount_;
      private string terminalID_;
      private string tipsAmount_;
      private string totalAmount_;
      private string transactionAmount_;
      private string transactionResult_;
      private string transactionResultCode_;
      private string transactionTimeStamp_;
      private string transactionType_;
      private string tsi_;
      private string tvr_;

      /// <summary>
      /// The native value block holds the boxed struct under "Value".
      /// </summary>
      internal static unsafe ReceiptData op_Implicit(fenlezo.ReceiptData* native)
      {
         // Both the key and the type argument ReceiptData are passed to GetValue, and the result
         // is returned by value.
         return Module1.GetValue<ReceiptData>(native, "Value");
      }
   }
   #endregion

    #region Optional coclass
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OptionalReceiptData : IOptionalReceiptData
   {
      /// <summary>
      /// value_ is copied only when orig holds a receipt, so an empty orig gives an empty copy.
      /// orig must not be null.
      /// </summary>
      public OptionalReceiptData(OptionalReceiptData orig)
      {
         if (orig.has_value())
         {
            value_ = orig.get_value();
         }
         has_value_ = orig.has_value();
      }
      /// <summary>
      /// This empty state is the one in which get_value cannot be used.
      /// </summary>
      public OptionalReceiptData()
      {
         value_ = null;
         has_value_ = false;
      }

      /// <summary>
      /// Always produces a wrapper that holds the receipt, even a default one with every field
      /// null, so has_value() reports presence, not content.
      /// </summary>
      public static implicit operator OptionalReceiptData(ReceiptData value)
      {
         OptionalReceiptData ret = new OptionalReceiptData();
         ret.set_value(value);
         return ret;
      }
      public static implicit operator OptionalReceiptData(Nullable<ReceiptData> value)
      {
         // A Nullable without a value yields an empty wrapper; one with a value is stored through
         // set_value.
         OptionalReceiptData ret = new OptionalReceiptData();
         if (value != null)
         {
            ret.set_value(value.Value);
         }
         return ret;
      }
      public static implicit operator Nullable<ReceiptData>(OptionalReceiptData value)
      {
         // value must not be null. An empty wrapper becomes a Nullable with no value, and a full
         // one becomes a copy of the stored receipt.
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
      internal static unsafe void op_Implicit(ref OptionalReceiptData a, NativeSdk.NativeOptionalReceiptData* value)
      {
         // Replaces the caller's reference with a wrapper built by the pointer-taking constructor
         // from the native optional block; the old wrapper is left as it was.
         a = new OptionalReceiptData(value);
      }

      #region External Interface (from SDK)
      [return: MarshalAs(UnmanagedType.U1)]
      public bool has_value()
      {
         return has_value_;
      }
      public ReceiptData get_value()
      {
         // Unboxes a copy of the stored struct. On an empty wrapper value_ is null and the cast
         // throws NullReferenceException, so check has_value() first.
         return (ReceiptData)value_;
      }
      #endregion

      #region Data members
      /// <summary>
      /// value_ holds the ReceiptData boxed as a ValueType, so each get_value call returns a fresh
      /// copy.
      /// </summary>
      private ValueType value_;
      private bool has_value_;
      #endregion
   };
   #endregion
}
