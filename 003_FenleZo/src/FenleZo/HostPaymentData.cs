/*
 * Carries the payment data of a host event as an immutable value: billing address, card data, card
 * brand and product, and PIN data. The constructor copies each parameter into its field, and the
 * properties return the fields unchanged; op_Implicit fills the struct from a native value block.
 * Values are stored exactly as passed, with no formatting, masking or validation here.
 */
namespace FenleZo
{
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout keeps the marshalled field order equal to declaration order, so reordering
/// fields changes the layout. In default(HostPaymentData) every string and holder is null, so the
/// holder properties return null and not an empty holder.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[ComVisible(true)]
public struct HostPaymentData
{
    private string billingCity_;
    private string billingCountry_;
    private string billingCountrySubdivision_;
    private string billingPostCode_;
    private string billingStreet_;
    private string cardBrand_;
    private string cardDataCvv_;
    private string cardDataCvvKsn_;
    private StringToStringMap cardDataEmvTags_;
    /// <summary>
    /// A null holder and an empty holder are different states here, and the property returns
    /// whichever was passed.
    /// </summary>
    private OptionalCardEncryptionType cardDataEncryptionType_;
    private string cardDataEparms_;
    private string cardDataExpiry_;
    private string cardDataExpiryKsn_;
    /// <summary>
    /// Each card-data string has a companion Ksn field set from its own constructor parameter, and
    /// nothing here checks that a value and its companion are given together.
    /// </summary>
    private string cardDataPan_;
    private string cardDataPanKsn_;
    private string cardDataTrack2_;
    private string cardDataTrack2Ksn_;
    private string cardproduct_;
    private OptionalInstrumentType instrumentType_;
    private string maskedCardNumber_;
    private OptionalOrderType orderType_;
    private string pinEncrytpedData_;
    private string pinKeySerialNumber_;

    /// <summary>
    /// The parameters start with the billing address and PIN items and end with card brand, product
    /// and order type, while the fields are declared alphabetically. Positional callers must follow
    /// the parameter list, because swapping two adjacent string arguments compiles without error.
    /// </summary>
    public HostPaymentData(
        string billingStreet,
        string billingCity,
        string billingCountrySubdivision,
        string billingPostCode,
        string billingCountry,
        string pinEncrytpedData,
        string pinKeySerialNumber,
        OptionalInstrumentType instrumentType,
        string maskedCardNumber,
        StringToStringMap cardDataEmvTags,
        string cardDataEparms,
        OptionalCardEncryptionType cardDataEncryptionType,
        string cardDataTrack2,
        string cardDataTrack2Ksn,
        string cardDataPan,
        string cardDataPanKsn,
        string cardDataExpiry,
        string cardDataExpiryKsn,
        string cardDataCvv,
        string cardDataCvvKsn,
        string cardBrand,
        string cardproduct,
        OptionalOrderType orderType)
    {
        // Every field is assigned from its parameter with null included, so a null string stays
        // null and its property returns null.
        billingCity_ = billingCity;
        billingCountry_ = billingCountry;
        billingCountrySubdivision_ = billingCountrySubdivision;
        billingPostCode_ = billingPostCode;
        billingStreet_ = billingStreet;
        cardBrand_ = cardBrand;
        cardDataCvv_ = cardDataCvv;
        cardDataCvvKsn_ = cardDataCvvKsn;
        cardDataEmvTags_ = cardDataEmvTags;
        cardDataEncryptionType_ = cardDataEncryptionType;
        cardDataEparms_ = cardDataEparms;
        cardDataExpiry_ = cardDataExpiry;
        cardDataExpiryKsn_ = cardDataExpiryKsn;
        cardDataPan_ = cardDataPan;
        cardDataPanKsn_ = cardDataPanKsn;
        cardDataTrack2_ = cardDataTrack2;
        cardDataTrack2Ksn_ = cardDataTrack2Ksn;
        cardproduct_ = cardproduct;
        instrumentType_ = instrumentType;
        maskedCardNumber_ = maskedCardNumber;
        orderType_ = orderType;
        pinEncrytpedData_ = pinEncrytpedData;
        pinKeySerialNumber_ = pinKeySerialNumber;
    }


    public string BillingCity
    {
        get {
            return billingCity_;
        }
    }

    public string BillingCountry
    {
        get {
            return billingCountry_;
        }
    }

    public string BillingCountrySubdivision
    {
        get {
            return billingCountrySubdivision_;
        }
    }

    public string BillingPostCode
    {
        get {
            return billingPostCode_;
        }
    }

    public string BillingStreet
    {
        get {
            return billingStreet_;
        }
    }

    public string CardBrand
    {
        get {
            return cardBrand_;
        }
    }

    public string CardDataCvv
    {
        get {
            return cardDataCvv_;
        }
    }

    public string CardDataCvvKsn
    {
        get {
            return cardDataCvvKsn_;
        }
    }

    public StringToStringMap CardDataEmvTags
    {
        get {
            return cardDataEmvTags_;
        }
    }

    public OptionalCardEncryptionType CardDataEncryptionType
    {
        get {
            return cardDataEncryptionType_;
        }
    }

    public string CardDataEparms
    {
        get {
            return cardDataEparms_;
        }
    }

    public string CardDataExpiry
    {
        get {
            return cardDataExpiry_;
        }
    }

    public string CardDataExpiryKsn
    {
        get {
            return cardDataExpiryKsn_;
        }
    }

    /// <summary>
    /// Returns the stored string as given, with no masking applied; MaskedCardNumber is a separate
    /// field that is set independently.
    /// </summary>
    public string CardDataPan
    {
        get {
            return cardDataPan_;
        }
    }

    public string CardDataPanKsn
    {
        get {
            return cardDataPanKsn_;
        }
    }

    public string CardDataTrack2
    {
        get {
            return cardDataTrack2_;
        }
    }

    public string CardDataTrack2Ksn
    {
        get {
            return cardDataTrack2Ksn_;
        }
    }

    public string Cardproduct
    {
        get {
            return cardproduct_;
        }
    }

    public OptionalInstrumentType InstrumentType
    {
        get {
            return instrumentType_;
        }
    }

    /// <summary>
    /// Holds whatever text was passed; nothing in the struct derives it from CardDataPan.
    /// </summary>
    public string MaskedCardNumber
    {
        get {
            return maskedCardNumber_;
        }
    }

    public OptionalOrderType OrderType
    {
        get {
            return orderType_;
        }
    }

    public string PinEncrytpedData
    {
        get {
            return pinEncrytpedData_;
        }
    }

    public string PinKeySerialNumber
    {
        get {
            return pinKeySerialNumber_;
        }
    }


    /// <summary>
    /// The native value block holds the boxed struct under "Value".
    /// </summary>
    internal static unsafe HostPaymentData op_Implicit(fenlezo.HostPaymentData* native)
    {
        return Module1.GetValue<HostPaymentData>(native, "Value");
    }
}


} // namespace FenleZo
