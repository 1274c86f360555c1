/*
 * Holds the transaction details of a host event as an immutable value: amounts, currency, creation
 * time, merchant and Poi identifiers. Every amount and the creation time are kept as strings
 * exactly as passed, with no parsing, rounding or currency check. The properties return them
 * unchanged, and op_Implicit fills the struct from a native value block.
 */
namespace FenleZo
{
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout marshals the fields in declaration order, so reordering them changes the
/// layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[ComVisible(true)]
public struct HostTransaction
{
    /// <summary>
    /// Amounts are text: "12.50" comes back as "12.50", and this struct does not check TotalAmount
    /// against the other amounts.
    /// </summary>
    private string cashbackAmount_;
    private string createdDateTime_;
    private string currencyCode_;
    private string discountAmount_;
    private string feesAmount_;
    private string gratuityAmount_;
    private string merchantId_;
    private string poiDeviceType_;
    private string poiId_;
    private string poiName_;
    private string poiSerialNumber_;
    private string referenceId_;
    private string taxAmount_;
    private string totalAmount_;
    private OptionalTransactionType transactionType_;

    /// <summary>
    /// The parameters start with referenceId and transactionType and end with feesAmount, unlike
    /// the field order. With so many adjacent string parameters, a positional mix-up such as
    /// swapping taxAmount and discountAmount still compiles.
    /// </summary>
    public HostTransaction(
        string referenceId,
        OptionalTransactionType transactionType,
        string currencyCode,
        string totalAmount,
        string gratuityAmount,
        string cashbackAmount,
        string discountAmount,
        string taxAmount,
        string createdDateTime,
        string merchantId,
        string poiId,
        string poiName,
        string poiSerialNumber,
        string poiDeviceType,
        string feesAmount)
    {
        cashbackAmount_ = cashbackAmount;
        createdDateTime_ = createdDateTime;
        currencyCode_ = currencyCode;
        discountAmount_ = discountAmount;
        feesAmount_ = feesAmount;
        gratuityAmount_ = gratuityAmount;
        merchantId_ = merchantId;
        poiDeviceType_ = poiDeviceType;
        poiId_ = poiId;
        poiName_ = poiName;
        poiSerialNumber_ = poiSerialNumber;
        referenceId_ = referenceId;
        taxAmount_ = taxAmount;
        totalAmount_ = totalAmount;
        transactionType_ = transactionType;
    }


    public string CashbackAmount
    {
        get {
            return cashbackAmount_;
        }
    }

    /// <summary>
    /// Returned as the raw string, with no date parsing or time zone handling here.
    /// </summary>
    public string CreatedDateTime
    {
        get {
            return createdDateTime_;
        }
    }

    public string CurrencyCode
    {
        get {
            return currencyCode_;
        }
    }

    public string DiscountAmount
    {
        get {
            return discountAmount_;
        }
    }

    public string FeesAmount
    {
        get {
            return feesAmount_;
        }
    }

    public string GratuityAmount
    {
        get {
            return gratuityAmount_;
        }
    }

    public string MerchantId
    {
        get {
            return merchantId_;
        }
    }

    public string PoiDeviceType
    {
        get {
            return poiDeviceType_;
        }
    }

    public string PoiId
    {
        get {
            return poiId_;
        }
    }

    public string PoiName
    {
        get {
            return poiName_;
        }
    }

    public string PoiSerialNumber
    {
        get {
            return poiSerialNumber_;
        }
    }

    public string ReferenceId
    {
        get {
            return referenceId_;
        }
    }

    public string TaxAmount
    {
        get {
            return taxAmount_;
        }
    }

    public string TotalAmount
    {
        get {
            return totalAmount_;
        }
    }

    /// <summary>
    /// Returns the holder as stored; in default(HostTransaction) it is null, not an empty holder.
    /// </summary>
    public OptionalTransactionType TransactionType
    {
        get {
            return transactionType_;
        }
    }


    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe HostTransaction op_Implicit(fenlezo.HostTransaction* native)
    {
        return Module1.GetValue<HostTransaction>(native, "Value");
    }
}


} // namespace FenleZo
